using System;
using System.Collections;
using System.Collections.Generic;
using UnityCommon;
using UnityEngine;

namespace UpdateSystem
{
    /// <summary>
    /// Plain HTTP requests through WWW. The callback gets the response text and a null error, or a
    /// null text and the error.
    /// </summary>
    public class WWWRequest : SharedSingletonBehaviour<WWWRequest>
    {
        public void HttpGetRequest(string url, Action<string, string> callback)
        {
            StartCoroutine(Request(new WWW(url), callback));
        }

        /// <summary>
        /// Posts the parameters as a URL-encoded form.
        /// </summary>
        public void HttpPostRequest(string url, Dictionary<string, string> parameters, Action<string, string> callback)
        {
            WWWForm form = new WWWForm();
            foreach (KeyValuePair<string, string> parameter in parameters)
            {
                form.AddField(parameter.Key, parameter.Value);
            }
            StartCoroutine(Request(new WWW(url, form), callback));
        }

        IEnumerator Request(WWW www, Action<string, string> callback)
        {
            using (www)
            {
                yield return www;
                if (string.IsNullOrEmpty(www.error))
                {
                    callback(www.text, null);
                }
                else
                {
                    callback(null, www.error);
                }
            }
        }
    }
}
