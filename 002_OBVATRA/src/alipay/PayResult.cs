/*
 * Parses the payment result string, split on ';', keeping only the resultStatus and result values.
 * Null or empty input leaves both fields null.
 */
using System;

namespace alipay
{
    /// <summary>
    /// 支付宝返回结果：resultStatus={..};memo={..};result={..}
    /// </summary>
    public class PayResult
    {
        private String resultStatus;
        private String result;

        public PayResult(String rawResult)
        {
            if (String.IsNullOrEmpty(rawResult))
                return;
            foreach (String resultParam in rawResult.Split(';'))
            {
                if (resultParam.StartsWith("resultStatus"))
                    resultStatus = getValue(resultParam, "resultStatus");
                // The check includes the "=" so that "resultStatus" entries do not also match
                // "result".
                if (resultParam.StartsWith("result="))
                    result = getValue(resultParam, "result");
            }
        }

        private String getValue(String content, String key)
        {
            String prefix = key + "={";
            // Example: for "resultStatus={9000}" the prefix "resultStatus={" has length 14 and the
            // last '}' is at 18, so Substring(14, 4) gives "9000". If there is no '}', end is -1
            // and "" is returned.
            int start = content.IndexOf(prefix) + prefix.Length;
            int end = content.LastIndexOf("}");
            return end >= start ? content.Substring(start, end - start) : "";
        }

        public String getResultStatus() { return resultStatus; }
        public String getResult() { return result; }
    }
}
