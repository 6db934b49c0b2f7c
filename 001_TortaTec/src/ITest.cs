/*
 * Minimal COM test surface: Add returns an integer sum, and Error returns nothing.
 */
using System;
using System.Runtime.InteropServices;

namespace TortaTec
{
    [ComVisible(true)]
    [Guid("A8C48DA0-9230-4A72-8A9B-E596D2B20035")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ITest {
        int Add(int a, int b);
        void Error();
    }

}
