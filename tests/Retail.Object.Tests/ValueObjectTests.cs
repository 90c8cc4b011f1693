using Retail.Object;
using Xunit;

namespace Retail.Object.Tests
{
    public class ValueObjectTests
    {
        // row-state tracking through a real value object
        [Fact]
        public void RowStateFollowsTheTransactionRules()
        {
            var tax = new Tax();
            // A new object starts as None.
            Assert.Equal(E_RowState.None, tax.RowState);

            tax.RowState = E_RowState.Insert;
            // Update is ignored on a new row.
            tax.RowState = E_RowState.Update;      // a new row stays an insert
            Assert.Equal(E_RowState.Insert, tax.RowState);
            tax.RowState = E_RowState.Delete;      // deleting a new row drops it
            Assert.Equal(E_RowState.None, tax.RowState);

            tax.RowState = E_RowState.Load;
            tax.RowState = E_RowState.Insert;      // a loaded row can't become an insert
            Assert.Equal(E_RowState.Load, tax.RowState);
            // Deleting a loaded row is kept, and re-inserting it below turns into Update.
            tax.RowState = E_RowState.Delete;
            tax.RowState = E_RowState.Insert;      // re-inserting a deleted row is an update
            Assert.Equal(E_RowState.Update, tax.RowState);

            tax.CommandParameter = "cmd";
            Assert.Equal("cmd", tax.CmdParamID);
            tax.ClearParam();
            Assert.Null(tax.CommandParameter);
            // After ClearParam, CmdParamID is empty rather than null.
            Assert.Equal("", tax.CmdParamID);
        }
    }
}
