/*
 * Named file payload for email, with a static check that rejects a null attachment, an empty name,
 * or missing or zero-length data.
 */
namespace Retail.Object
{
    public class UEmailAttachment
    {
        public string FileName { get; set; }
        public byte[] FileData { get; set; }

        public static bool IsValidAttachment(UEmailAttachment attachment)
        {
            if (attachment == null || string.IsNullOrEmpty(attachment.FileName) || attachment.FileData == null || attachment.FileData.Length == 0)
            {
                return false;
            }

            return true;
        }
    }
}
