/*
 * Exception type for failed data service calls; the constructor that takes only an inner exception
 * supplies a fixed generic message and keeps the original as the inner exception.
 */
using System;

namespace eDVIR.Services
{
    public class DataServiceException : Exception
    {
        public DataServiceException(string message)
            : base(message)
        {
        }

        public DataServiceException(string message, Exception innerEx)
            : base(message, innerEx)
        {
        }

        public DataServiceException(Exception innerEx)
            : this("Data service call failed", innerEx)
        {
        }
    }
}
