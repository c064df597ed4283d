using System;

namespace Jalvador.UnifiedApi
{
    /// <summary>
    /// Exception raised for an error code returned by the connection module
    /// </summary>
    public class JalvadorConnectionException : Exception
    {
        public ErrorCode ErrorCode { get; }

        public override string Message
        {
            get
            {
                return JalvadorConnectionFactory.ErrorStringGetter?.Invoke(ErrorCode) ?? "No error context - connection module not initialized";
            }
        }

        public JalvadorConnectionException(ErrorCode errorCode)
        {
            ErrorCode = errorCode;
        }
    }
}
