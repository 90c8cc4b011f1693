// Stand-in for the Feitian ROCKEY4ND dongle SDK (Rockey4NDClass): a licence device that is not here; it finds no dongle, so every call fails.
namespace Rockey4NDClass
{
    /// <summary>
    /// The dongle access object. One entry point, Rockey(function, ...), as KeyLockSecond calls it.
    /// No dongle is attached, so find answers "no dongle" and every other function has no handle to work on.
    /// </summary>
    public class Rockey4ND
    {
        /// <summary>Returned by every call: no dongle is attached. Zero would mean success and is never returned.</summary>
        public const ushort ErrorNoDongle = 3;

        public Rockey4ND()
        {
        }

        /// <summary>
        /// Runs one dongle function. With no dongle found, nothing is opened, read or closed:
        /// the handle and the found ids are cleared, the buffer is left as given, and the answer is ErrorNoDongle.
        /// </summary>
        public ushort Rockey(ushort function, ref ushort handle, ref uint lp1, ref uint lp2,
            ref ushort p1, ref ushort p2, ref ushort p3, ref ushort p4, byte[] buffer)
        {
            handle = 0;
            lp1 = 0;
            lp2 = 0;
            return ErrorNoDongle;
        }
    }
}
