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
        private String memo;

        public PayResult(String rawResult)
        {
            if (String.IsNullOrEmpty(rawResult))
                return;
            foreach (String resultParam in rawResult.Split(';'))
            {
                if (resultParam.StartsWith("resultStatus"))
                    resultStatus = gatValue(resultParam, "resultStatus");
                if (resultParam.StartsWith("result="))
                    result = gatValue(resultParam, "result");
                if (resultParam.StartsWith("memo"))
                    memo = gatValue(resultParam, "memo");
            }
        }

        private String gatValue(String content, String key)
        {
            String prefix = key + "={";
            int start = content.IndexOf(prefix) + prefix.Length;
            int end = content.LastIndexOf("}");
            return end >= start ? content.Substring(start, end - start) : "";
        }

        public String getResultStatus() { return resultStatus; }
        public String getMemo() { return memo; }
        public String getResult() { return result; }
    }
}
