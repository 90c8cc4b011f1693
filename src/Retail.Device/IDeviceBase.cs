/*
 * Defines device contracts that share Open, Close, a State flag and disposal. The printer adds a
 * cash-drawer command, and the line display adds left/right top and bottom text with a refresh.
 * Scale and scanner add nothing.
 */
using System;

namespace Retail.Device
{
    public interface IDeviceBase : IDisposable
    {
        bool State { get; }
        void Open();
        void Close();
    }

    public interface IThermalPrinter : IDeviceBase
    {
        void CashDraw(string command);
    }

    public interface IScale : IDeviceBase
    {
    }

    public interface ILineDisplay : IDeviceBase
    {
        int ColumnCount { get; }
        void TopText(string leftText, string rightText);
        void BottomText(string leftText, string rightText);
        void RefreshWindow();
    }

    public interface ICashDrawer : IDeviceBase
    {
        void CashDrawerOpen();
    }

    public interface IScanner : IDeviceBase
    {
    }
}
