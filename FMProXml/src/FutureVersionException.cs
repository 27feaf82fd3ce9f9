using System;

namespace FMProXml
{
    /// <summary>
    /// Thrown when a farm file was written by a newer schema version than this library reads.
    /// </summary>
    public class FutureVersionException : Exception
    {
        public FutureVersionException(int version)
            : base("The farm file version " + version + " is newer than the supported version " + XmlConverter.CurrentVersion + ".")
        {
        }
    }
}
