/*
 * Implements the test contract with small computations: adding two integers, formatting an integer
 * into text, and appending a suffix to a composite value.
 */
using System;

namespace WcfServiceLibrary
{
    public class TestService : ITestService
    {
        public int Add(int a, int b)
        {
            return a + b;
        }

        public string GetData(int value)
        {
            return string.Format("You entered: {0}", value);
        }

        public CompositeType GetDataUsingDataContract(CompositeType composite)
        {
            if (composite == null)
            {
                throw new ArgumentNullException("composite");
            }
            // For example, StringValue "Hello " with BoolValue true becomes "Hello Suffix".
            if (composite.BoolValue)
            {
                composite.StringValue += "Suffix";
            }
            return composite;
        }
    }
}
