/*
 * A synchronization context that keeps no state of its own and delays every wait.
 */
using System;
using System.Threading;

namespace TortaTec
{
    class MySynchronizationContext : SynchronizationContext {

       

        /// <summary>
        /// There are no fields to carry over, so a fresh instance serves as the copy.
        /// </summary>
        public override SynchronizationContext CreateCopy()
        {
            return new MySynchronizationContext();
        }

        public override int Wait(IntPtr[] waitHandles, bool waitAll, int millisecondsTimeout)
        {
            // The one-second sleep runs before the base wait, so a call blocks about 1000 ms plus
            // up to millisecondsTimeout.
            Thread.Sleep(1000);
            return base.Wait(waitHandles, waitAll, millisecondsTimeout);
        }
    }
}
