/*
 * Plain data holder for user and client ids, an auth string, a data URL, a QR flag and extra
 * string pairs.
 */
using System;
using System.Collections.Generic;

namespace IxnoLin.LocalAgent.Scanner
{
    public class ScanRequest
    {
        public int userId { get; set; }
        public int clientId { get; set; }
        public string authString { get; set; }
        public string dataUrl { get; set; }
        public bool readQR { get; set; }
        /// <summary>
        /// A public field rather than a property, and null until a caller assigns a dictionary.
        /// </summary>
        public Dictionary<String, String> Data;

    }
}
