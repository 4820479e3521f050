using System;

namespace FelicaPointManager
{
    /// <summary>
    /// PaSoRi、Felicaの処理で発生した例外
    /// </summary>
    public class FelimsException : Exception
    {
        /// <summary>
        /// メッセージなしの例外を作成する
        /// </summary>
        public FelimsException()
        {
        }

        /// <summary>
        /// メッセージ付きの例外を作成する
        /// </summary>
        /// <param name="message">エラー内容</param>
        public FelimsException(string message)
            : base(message)
        {
        }
    }
}
