/*
 * Event data for promotions in which each public constructor fills exactly one of the three POSD
 * properties and leaves the other two null.
 */
using System;
using System.Collections.Generic;

namespace Retail.Object
{
    public class PromotionEventArgs : EventArgs
    {
        /// <summary>
        /// Private, so every instance must be built from a POSD or a list.
        /// </summary>
        private PromotionEventArgs()
        {
        }

        public PromotionEventArgs(POSD posd)
        {
            try
            {
                this.CanBePromotedPOSD = posd;
            }
            catch { throw; }
        }

        public PromotionEventArgs(List<POSD> posdlist)
        {
            try
            {
                this.POSDList = posdlist;
            }
            catch { throw; }
        }

        public PromotionEventArgs(List<POSD> posdlist, int quantity)
        {
            try
            {
                // This overload fills SelectedSampleItemList, not POSDList, so handlers must read
                // the property matching the constructor used.
                this.SelectedSampleItemList = posdlist;
            }
            catch { throw; }
        }
        public POSD CanBePromotedPOSD { get; set; }

		public List<POSD> POSDList { get; set; }

		public List<POSD> SelectedSampleItemList { get; set; }
	}
}
