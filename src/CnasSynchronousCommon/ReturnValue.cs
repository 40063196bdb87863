/*
 * Carries an operation's result list together with its error message.
 */
using System.Collections.Generic;

namespace CnasSynchronousCommon
{
    /// <summary>
    /// 操作的返回值
    /// </summary>
    public class ReturnValue<T>
    {
        public List<T> LstValue { get; set; }
        public string StrErrorMsg { get; set; }
    }
}
