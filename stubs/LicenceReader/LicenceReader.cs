// Stand-in for the licence reader, which is not part of this code base and cannot be had. It
// always answers that no licence is present: no serial number and no modules. Nothing changes
// that answer.
using AlleVik.ObviraEncryption;

namespace LicenceReader
{
    public static class LicenceReader
    {
        /// <summary>
        /// The licensed modules of this machine: always none.
        /// </summary>
        public static Modules ReadModules()
        {
            return new Modules("", new uint[0]);
        }
    }
}
