// Stand-in for the maker's common library (Pritatro.Common.CustomException): only what the entity
// model uses. The exception keeps the error code it was thrown with.
using System;
using System.Runtime.Serialization;

namespace Pritatro.Common.CustomException
{
    public enum CommonErrorCode
    {
        ServerBusinessLogicLoadConfigFailure,
    }

    [Serializable]
    public class CommonException : Exception
    {
        public CommonErrorCode? ErrorCode { get; private set; }

        public CommonException(string message)
            : base(message)
        {
        }

        public CommonException(CommonErrorCode errorCode, string message)
            : base(message)
        {
            ErrorCode = errorCode;
        }
    }

    [Serializable]
    [DataContract(IsReference = true)]
    public class CommonExceptionData
    {
    }
}
