/*
 * Common reply read by most Form1 handlers: a success flag, a message, and validation messages
 * that Form1 checks for null.
 */
using System.Collections.Generic;

namespace DDMSRestClient
{
#pragma warning disable SA1600 // Elements should be documented
    public class Response
    {
        public bool Success { get; set; }

        public string Message { get; set; }

        public List<string> ValidationMessages { get; set; }
    }
#pragma warning restore SA1600 // Elements should be documented
}
