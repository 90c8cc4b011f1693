/*
 * Serializable exception type with no members of its own; every constructor hands its arguments
 * straight to Exception.
 */
using System;

namespace Retail.Object
{
    [Serializable]
    public class JalvaNiaException : Exception
    {
        public JalvaNiaException()
        {
        }

        public JalvaNiaException(string message)
            : base(message)
        {
        }

        public JalvaNiaException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        /// <summary>
        /// This deserialization constructor lets a formatter rebuild the exception under the
        /// [Serializable] attribute.
        /// </summary>
        protected JalvaNiaException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }
    }
}
