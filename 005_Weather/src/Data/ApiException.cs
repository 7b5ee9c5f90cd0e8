using System;
using System.Net.Http;

namespace Weather.Data {
    /// <summary>
    /// Holds the HTTP status code and the response body from an API call that failed.
    /// </summary>
    public class ApiException : Exception {

        //
        // The contents of a response message can contain exception details.
        //

        public int StatusCode { get; set; }

        public string Content { get; set; }
    }
}
