/*
 * Contract for a second display: open, close, full or half size, show a POSH, clear, and a timed
 * clear.
 */
using System;

namespace Retail.Object
{
    public interface ISecondDisplay
    {
        void ShowSecondDisplay();
        void CloseSeceonDisplay();
        void ShowFullDisplay();
        void ShowHalfDisplay();
        void DisplayData(POSH posH);
        void ClearDisplayData();
        void StartClearTimer();
    }
}
