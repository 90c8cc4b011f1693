/*
 * Holds the placement of one data field on a barcode slip template: its position, font size,
 * height and an Enabled flag. The constructor applies the defaults.
 */
using System;

namespace Retail.Object
{
    public class BarcodeSlipProperties : ValueObjectBase 
    {

        public int Id { get;set;}
        public int TemplateId { get; set; }
        public bool Enabled { get; set; }        
        public string DataFor { get; set; }
        public int X { get; set; }
        public int Y { get; set; }
        public float font { get; set; }
        public int Height { get; set; }

        /// <summary>
        /// Defaults start disabled at the origin, with Id 1, TemplateId 0 and a Height of 16.
        /// </summary>
        public override void DefaultValue()
        {
            try {
                Id = 1;
                TemplateId = 0;
                Enabled = false;
                DataFor = string.Empty;
                X = 0;
                Y = 0;
                font = 0;
                Height = 16;
            } catch { throw; }
        }
        public BarcodeSlipProperties() {
            DefaultValue();
        }
    }
    
}
