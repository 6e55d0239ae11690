/*
 * Picture's constructor throws this exception when a file extension is not one of its accepted
 * image types. Each constructor passes its arguments unchanged to Exception.
 */
using System;
using System.Runtime.Serialization;

namespace TelreRo.VehicleMaintenance.BusinessLogic
{
    [Serializable]
    public class InvalidFileTypeException : Exception
    {
        public InvalidFileTypeException()
        {
        }

        public InvalidFileTypeException(string message) : base(message)
        {
        }

        public InvalidFileTypeException(string message, Exception innerException) : base(message, innerException)
        {
        }

        /// <summary>
        /// Lets the [Serializable] exception be rebuilt from serialized data.
        /// </summary>
        protected InvalidFileTypeException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
