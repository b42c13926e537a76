/*
 * Carries a short user-facing message, which is also the Exception message, and a longer detail
 * text. The one-argument form reuses the message as the detail, and the inner-exception form uses
 * the inner exception's full ToString text.
 */
using System;

namespace Com.Obvivio.PubSystem.Common.Exceptions
{
    /// <summary>业务服务抛出的异常：ErrMsg 给用户看，ErrInfo 是详细信息。</summary>
    public class ServiceException : Exception
    {
        private string errMsg;
        private string errInfo;

        public ServiceException(string errMsg) : this(errMsg, errMsg)
        {
        }

        public ServiceException(string errMsg, string errInfo) : base(errMsg)
        {
            this.errMsg = errMsg;
            this.errInfo = errInfo;
        }

        /// <summary>
        /// inner must not be null, because its ToString supplies ErrInfo.
        /// </summary>
        public ServiceException(string errMsg, Exception inner) : base(errMsg, inner)
        {
            this.errMsg = errMsg;
            this.errInfo = inner.ToString();
        }

        public string ErrMsg
        {
            get { return errMsg; }
        }

        public string ErrInfo
        {
            get { return errInfo; }
        }
    }
}
