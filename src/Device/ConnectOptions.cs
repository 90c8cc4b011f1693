using System;

namespace Retail.Object
{
    public class ConnectOptions
    {
        /// <summary>
        /// 연결 방식
        /// </summary>
        public ConnectMethod ConnectMethod { get; set; }


        /// <summary>
        /// Port
        /// </summary>
        public string Port { get; set; }

        /// <summary>
        /// BaudRate
        /// </summary>
        public string BaudRate { get; set; }

        /// <summary>
        /// IP
        /// </summary>
        public string IP { get; set; }


    }
}
