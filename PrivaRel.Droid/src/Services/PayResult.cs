namespace PrivaRel.Droid.Services
{
    /// <summary>
    /// The text PayTask.Pay returns, e.g. "resultStatus={9000};memo={};result={...}", split into
    /// its resultStatus and result parts. A missing part stays null.
    /// </summary>
    public class PayResult
    {
        public PayResult(string rawResult)
        {
            if (string.IsNullOrEmpty(rawResult))
                return;
            foreach (var part in rawResult.Split(';'))
            {
                if (part.StartsWith("resultStatus"))
                    ResultStatus = GetValue(part, "resultStatus");
                else if (part.StartsWith("result"))
                    Result = GetValue(part, "result");
            }
        }

        public string ResultStatus { get; private set; }

        public string Result { get; private set; }

        /// <summary>
        /// The text between "key={" and the last "}".
        /// </summary>
        private static string GetValue(string content, string key)
        {
            string prefix = key + "={";
            return content.Substring(content.IndexOf(prefix) + prefix.Length, content.LastIndexOf("}") - content.IndexOf(prefix) - prefix.Length);
        }
    }
}
