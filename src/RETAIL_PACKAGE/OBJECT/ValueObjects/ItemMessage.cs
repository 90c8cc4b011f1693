/*
 * Describes a message shown to users: its code, name, kind, content, a display option with its
 * value, registration fields and two display names. Two nested structs hold the allowed kinds and
 * options as static UnitCodeValue entries, each pairing an order number, a code and a short value.
 * DefaultValue gives the kind and option the same value as the Value of Text and AlwaysShow.
 */
using System;

namespace Retail.Object
{
    /// <summary>
    /// Value Object Class (ItemMessage)
    /// </summary>
    [Serializable]
    public class ItemMessage : ValueObjectBase, IHideField
    {
        /// <summary>
        /// These members are static, so one shared set serves every ItemMessage. OrderNo counts 0,
        /// 1, 2 in declaration order, and Value is the same digit as a string.
        /// </summary>
        public struct UnitCodeMessageKind
        {
            public static UnitCodeValue Text = new UnitCodeValue() { OrderNo = 0, Code = "3173", Value = "0" };
            public static UnitCodeValue NoUse = new UnitCodeValue() { OrderNo = 1, Code = "3174", Value = "1" };
            /// <summary> URL로 팝업 표시</summary>
            public static UnitCodeValue URL = new UnitCodeValue() { OrderNo = 2, Code = "6334", Value = "2" };
        }

        /// <summary>
        /// Holds five options with OrderNo 0 to 4. As in UnitCodeMessageKind, each Value is its
        /// OrderNo written as a string; for example, WeekShow has OrderNo 3 and Value "3".
        /// </summary>
        public struct UnitCodeOpt
        {
            public static UnitCodeValue AlwaysShow = new UnitCodeValue() { OrderNo = 0, Code = "3175", Value = "0" };
            public static UnitCodeValue AlwaysHide = new UnitCodeValue() { OrderNo = 1, Code = "3176", Value = "1" };
            public static UnitCodeValue DayShow = new UnitCodeValue() { OrderNo = 2, Code = "3177", Value = "2" };
            public static UnitCodeValue WeekShow = new UnitCodeValue() { OrderNo = 3, Code = "3178", Value = "3" };
            public static UnitCodeValue TimeShow = new UnitCodeValue() { OrderNo = 4, Code = "3179", Value = "4" };
        }

        //Constructor
        public ItemMessage() {
            try {
                DefaultValue();
            } catch {
                throw;
            }
        }

        //Properties
        public string MessageCode { get; set; }                 // 메시지코드
        public string MessageName { get; set; }                 // 메시지명
        public string MessageKind { get; set; }                 // 종류 (3173 : 텍스트, 3174 : 사용안함, 6334 : URL) 
        public string MessageContent { get; set; }              // 텍스트 또는 URL
        public string Opt { get; set; }                         // 항상표시(3175), 항상숨김(3176), 하루표시(3177), 일주일표시(3178), 설정시간(3179)
        public string OptValue { get; set; }                    // Opt 가 하루표시(3177) 이라면 일주일표시(3178)의 요일, 각 요일마다 표시시간 설정일 경우 08:10~10:20@04:30~05:20
        public string Reg_Employee { get; set; }
        public string Reg_Date { get; set; }
        public string HIDE { get; set; }

        //Non DB Attributes
        public string MessageKindName { get; set; }
        public string OptName { get; set; }

        public override void DefaultValue() {
            try {
                this.MessageCode = "****";
                this.MessageName = "";
                // MessageKind "0" equals UnitCodeMessageKind.Text.Value, and Opt "0" below equals
                // UnitCodeOpt.AlwaysShow.Value. A new message therefore starts with the Text kind
                // and the AlwaysShow option.
                this.MessageKind = "0";
                this.MessageContent = "";
                this.Opt = "0";
                this.OptValue = "";
                this.Reg_Employee = "";
                this.Reg_Date = "";
                this.HIDE = "0";

                this.MessageKindName = "";
                this.OptName = "";
            } catch {
                throw;
            }
        }

    }
}
