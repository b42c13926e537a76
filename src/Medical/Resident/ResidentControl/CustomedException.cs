/*
 * An Exception subtype with only a message, so callers can catch these errors apart from other
 * failures.
 */
using System;

namespace Medical.Resident.ResidentControl
{
    /// <summary>业务上的错误（如系统参数配置错误），信息直接提示给用户。</summary>
    public class CustomedException : Exception
    {
        public CustomedException(string message) : base(message)
        {
        }
    }
}
