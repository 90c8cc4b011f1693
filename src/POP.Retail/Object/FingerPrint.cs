/*
 * Stores a customer's fingerprint enrolment as strings: finger index and mask, device, two quality
 * values and two templates with their images, plus a HIDE flag that starts at "0". The constructor
 * calls DefaultValue so nothing is null. An implicit conversion turns an instance into the
 * BS_FingerprintTemplate DTO.
 */
using System;
using POPSRetailAPI.BioStar.DTOs;

namespace Retail.Object
{
    [Serializable]
    public class FingerPrint : ValueObjectBase, IHideField
    {
        public FingerPrint()
        {
            try
            {
                DefaultValue();
            }
            catch
            {
                throw;
            }
        }

		public string Customer_CODE { get; set; }
		public string F_Index { get; set; }
		public string Finger_Mask { get; set; }
		public string Device_Modle { get; set; }
		public string Quality0 { get; set; }
		public string Quality1 { get; set; }
		public string template0 { get; set; }
		public string template1 { get; set; }
        public string template_image0 { get; set; }
        public string template_image1 { get; set; }
		public string raw_image0 { get; set; }
		public string raw_image1 { get; set; }
		public string HIDE { get; set; }
        
        

        public override void DefaultValue()
        {
            try
            {
                Customer_CODE = "";
				F_Index = "";
				Finger_Mask = "";
				Device_Modle = "";
				Quality0 = "";
				Quality1 = "";
				template0 = "";
				template1 = "";
                template_image0 = "";
                template_image1 = "";
				raw_image0 = "";
				raw_image1 = "";
				HIDE = "0";
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Because the conversion is implicit, assigning a FingerPrint to a BS_FingerprintTemplate
        /// runs it without a cast. A null input gives null. Otherwise only F_Index, template0 and
        /// template1 are copied, finger_mask is always the text "false", and the quality, image and
        /// device fields are not carried over.
        /// </summary>
        public static implicit operator BS_FingerprintTemplate(FingerPrint fingerPrint)
        {
            if (fingerPrint == null)
            {
                return null;
            }
            return new BS_FingerprintTemplate()
                       {
                           finger_index = fingerPrint.F_Index,
                           template0 = fingerPrint.template0,
                           template1 = fingerPrint.template1,
                           finger_mask = "false"
                       };
        }
	}

   
}
