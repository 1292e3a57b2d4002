// Stand-in for Tencent Cloud's SMS SDK (qcloudsms_csharp), which no registry here serves and whose service
// these machines cannot reach: instead of sending, it writes the message to the host's output.
using System;
using System.Linq;

namespace qcloudsms_csharp
{
    public class SmsSingleSenderResult
    {
        public int result { get; set; }
        public string errMsg { get; set; }
    }

    public class SmsSingleSender
    {
        /// <summary>
        /// This stub ignores the credentials; the real SDK signs each request with them.
        /// </summary>
        public SmsSingleSender(int appid, string appkey)
        {
        }

        public SmsSingleSenderResult sendWithParam(string nationCode, string phoneNumber, int templateId,
            string[] parameters, string sign, string extend, string ext)
        {
            if (string.IsNullOrEmpty(phoneNumber) || !phoneNumber.All(char.IsDigit))
            {
                return new SmsSingleSenderResult { result = 1016, errMsg = "invalid phone number" };
            }
            Console.WriteLine("SMS to +{0} {1}: template {2} [{3}] sign {4}",
                nationCode, phoneNumber, templateId, string.Join(", ", parameters), sign);
            return new SmsSingleSenderResult { result = 0, errMsg = "OK" };
        }
    }
}
