/*
 * Holds a short summary of an item and converts it to and from Item and Reservation. It does not
 * derive from ValueObjectBase, so its DefaultValue is an ordinary method that clears only
 * Item_CODE. ConvertItem(Item) fills the current instance in place, looks up the registering
 * employee's name through VarObject.g_EmployeeInfo, and returns the same instance. ConvertItem()
 * and ConvertReservation() build new objects from this one, while ConvertReservationObject builds
 * a new ItemSimple and leaves the current one untouched. The same thirteen properties are copied
 * in each direction.
 */
using System;

namespace Retail.Object
{
    /// <summary>
    /// 제품 요약정보 Value Object Class (ItemSimple)
    /// </summary>
    [Serializable]
    public class ItemSimple : IHideField
    {
        //Constructor
        public ItemSimple()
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

        //Properties
        public string Item_CODE { get; set; }
        public string ParentsItemCode { get; set; }
        public string ItemType { get; set; }
        public string ItemName { get; set; }
        public string Barcode { get; set; }
        public string Standard { get; set; }
        public string DESC1 { get; set; }
        public string DESC2 { get; set; }
        public string DESC3 { get; set; }
        public string Reg_Date { get; set; }
        public string HIDE { get; set; }
        public string ItemTypeName { get; set; }
        public string ManufactureName { get; set; }                                     // 견적 ActPrint 에서 사용
        /// <summary>
        /// Only ConvertItem(Item) sets this, by resolving item.Reg_Employee to a name.
        /// </summary>
        public string Reg_EmployeeName { get; set; }                                     // 견적 ActPrint 에서 사용

        public void DefaultValue()
        {
            try
            {
                this.Item_CODE = string.Empty;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Overwrites this instance's fields from item and returns this, so calls can be chained,
        /// for example new ItemSimple().ConvertItem(item). A null item throws
        /// NullReferenceException on the first read.
        /// </summary>
        public ItemSimple ConvertItem(Item item)
        {
            try
            {
                this.Item_CODE = item.Item_CODE;
                this.ParentsItemCode = item.ParentsItemCode;
                this.ItemType = item.ItemType;
                this.ItemName = item.ItemName;
                this.Barcode = item.Barcode;
                this.Standard = item.Standard;
                this.DESC1 = item.DESC1;
                this.DESC2 = item.DESC2;
                this.DESC3 = item.DESC3;
                this.Reg_Date = item.Reg_Date;
                this.HIDE = item.HIDE;
                this.ItemTypeName = item.ItemTypeName;
                this.ManufactureName = item.ManufactureName;
                // VarObject.g_EmployeeInfo must be loaded before this runs. The employee code
                // itself is not kept, only the name that comes back.
                this.Reg_EmployeeName = VarObject.g_EmployeeInfo.GetEmployeeName(item.Reg_Employee);
                return this;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Works in the reverse direction of ConvertItem(Item): it creates a new Item and copies
        /// the thirteen summary fields into it. Reg_EmployeeName is not written to the Item.
        /// </summary>
        public Item ConvertItem() {
            try {
                Item item = new Item();
                item.Item_CODE = this.Item_CODE;
                item.ParentsItemCode = this.ParentsItemCode;
                item.ItemType = this.ItemType;
                item.ItemName = this.ItemName;
                item.Barcode = this.Barcode;
                item.Standard = this.Standard;
                item.DESC1 = this.DESC1;
                item.DESC2 = this.DESC2;
                item.DESC3 = this.DESC3;
                item.Reg_Date = this.Reg_Date;
                item.HIDE = this.HIDE;
                item.ItemTypeName = this.ItemTypeName;
                item.ManufactureName = this.ManufactureName;
                return item;
            } catch {
                throw;
            }
        }

        /// <summary>
        /// Uses the same field mapping as ConvertItem(), but into a new Reservation, so Reservation
        /// must expose the same thirteen properties.
        /// </summary>
        public Reservation ConvertReservation() {
            try {
                Reservation item = new Reservation();
                item.Item_CODE = this.Item_CODE;
                item.ParentsItemCode = this.ParentsItemCode;
                item.ItemType = this.ItemType;
                item.ItemName = this.ItemName;
                item.Barcode = this.Barcode;
                item.Standard = this.Standard;
                item.DESC1 = this.DESC1;
                item.DESC2 = this.DESC2;
                item.DESC3 = this.DESC3;
                item.Reg_Date = this.Reg_Date;
                item.HIDE = this.HIDE;
                item.ItemTypeName = this.ItemTypeName;
                item.ManufactureName = this.ManufactureName;
                return item;
            } catch {
                throw;
            }
        }

        /// <summary>
        /// Builds and returns a new ItemSimple from Reservation and leaves this instance unchanged,
        /// so the caller must use the returned object. Unlike ConvertItem(Item), it does no
        /// employee lookup.
        /// </summary>
        public ItemSimple ConvertReservationObject(Reservation Reservation) {
            try {
                ItemSimple item = new ItemSimple();
                item.Item_CODE = Reservation.Item_CODE;
                item.ParentsItemCode = Reservation.ParentsItemCode;
                item.ItemType = Reservation.ItemType;
                item.ItemName = Reservation.ItemName;
                item.Barcode = Reservation.Barcode;
                item.Standard = Reservation.Standard;
                item.DESC1 = Reservation.DESC1;
                item.DESC2 = Reservation.DESC2;
                item.DESC3 = Reservation.DESC3;
                item.Reg_Date = Reservation.Reg_Date;
                item.HIDE = Reservation.HIDE;
                item.ItemTypeName = Reservation.ItemTypeName;
                item.ManufactureName = Reservation.ManufactureName;
                return item;
            } catch {
                throw;
            }
        }
    }
}
