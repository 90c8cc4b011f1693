/*
 * Describes a barcode slip layout: its name, store name, density and size. The constructor applies
 * the defaults.
 */
using System;

namespace Retail.Object
{
    public class BarcodeSlips : ValueObjectBase
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string StoreName { get; set; }
        public string Density { get; set; }
        public int Height { get; set; }
        public int Width { get; set; }
        public BarcodeSlips() { DefaultValue(); }
        public override void DefaultValue()
        {
            try
            {
                Id = 1;
                Name = string.Empty;
                // The store name is copied from LoginStore.Instance.Name when defaults are applied
                // and is not kept in step with it afterward.
                StoreName = Retail.Object.LoginStore.Instance.Name;
                Density = "150 dpi";
                Height = 16;
                Width = 1;
            }
            catch { throw; }
        }
    }
}
