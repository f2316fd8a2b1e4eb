/*
 * Generic server reply wrapper holding an error code, message and typed payload.
 */
namespace SelveDex.Common
{
    /// <summary>
    /// 服务端API的返回结果，Errcode为0表示成功
    /// </summary>
    class HttpResult<T>
    {
        public int Errcode { get; set; }

        public string Errmsg { get; set; }

        public T Result { get; set; }
    }
}
