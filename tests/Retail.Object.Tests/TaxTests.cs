using Retail.Object;
using Xunit;

namespace Retail.Object.Tests
{
    public class TaxTests
    {
        // J3: tax of a tax group, exclusive prices
        [Fact]
        public void GetTaxComputesTheGroupsTax()
        {
            Session.Login();
            Session.TaxGroup("0", new Tax { Tax_Code = "VAT", Name = "VAT", Rate = "10" });

            decimal amount = 0, tax = 0;
            StoreTax.Instance.GetTax(3, 1000, "T1", "", ref amount, ref tax, "1");

            Assert.Equal(3000m, amount);
            Assert.Equal(300m, tax);
        }
    }
}
