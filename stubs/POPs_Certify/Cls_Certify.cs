// Stand-in for the POPs_Certify licence/certification server client (Cls_Certify): the licence server that would check a store's registration is out of reach, so it always refuses.
namespace POPs_Certify
{
    /// <summary>
    /// Licence check client. Answers are "code[message]" as SoftwareNotarization reads them:
    /// code "1" would be a granted licence; this stand-in never grants one.
    /// </summary>
    public class Cls_Certify
    {
        /// <summary>The one refusal: a code the caller does not grant ("1" only), so it falls to "not certified".</summary>
        private const string Refused = "0[The licence server is out of reach]";

        public string POPs_Product_Check()
        {
            return Refused;
        }

        public string Start_POPs_Certify(string mode, string data)
        {
            return Refused;
        }
    }
}
