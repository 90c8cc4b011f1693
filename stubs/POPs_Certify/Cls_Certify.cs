// Stand-in for the POPs_Certify licence/certification server client (Cls_Certify): the licence server that would check a store's registration is out of reach, so it always refuses.
namespace POPs_Certify
{
    /// <summary>
    /// Licence check client. Answers are "code[message]" as SoftwareNotarization reads them:
    /// code "1" would be a granted licence; this stand-in never grants one and answers RefusedCode.
    /// </summary>
    public class Cls_Certify
    {
        /// <summary>Refusal code: none of the codes the caller knows ("1" granted; "6", "7", "8", "99" refused), so it falls to "not certified".</summary>
        public const string RefusedCode = "0";

        public Cls_Certify()
        {
        }

        /// <summary>Checks that this product is registered; with no licence server in reach it never is.</summary>
        public string POPs_Product_Check()
        {
            return RefusedCode + "[Product not registered: the licence server is out of reach]";
        }

        /// <summary>
        /// Asks for certification. Mode "1" re-checks a stored business number; mode "2" registers with the
        /// store details joined by '['. The request is checked for form, then refused: nothing can grant it here.
        /// </summary>
        public string Start_POPs_Certify(string mode, string data)
        {
            if (mode != "1" && mode != "2")
                return RefusedCode + "[Unknown certification mode '" + mode + "']";

            if (string.IsNullOrWhiteSpace(data))
                return RefusedCode + "[No certification data given]";

            string businessNo = data.Split('[')[0].Trim();
            if (businessNo.Length == 0)
                return RefusedCode + "[No business number given]";

            if (mode == "1")
                return RefusedCode + "[Business number " + businessNo + " not certified: the licence server is out of reach]";

            return RefusedCode + "[Registration of business number " + businessNo + " refused: the licence server is out of reach]";
        }
    }
}
