/*
 * Describes one key definition: its control type, the command it runs with its code, parameter and
 * language text, its Row and Column, and the modifier flags and key code that trigger it. It does
 * not derive from ValueObjectBase. Its constructor calls its own DefaultValue, which sets a
 * function-type key with no position and no modifiers.
 */
using System;

namespace Retail.Object
{
    /// <summary>
    /// PLUKey에 대응되는 DTO
    /// </summary>
    [Serializable]
    public class PLUKey
    {
        /// <summary>
        /// 생성자
        /// </summary>
        public PLUKey()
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

        /// <summary>
        /// ControlType
        /// </summary>
        public E_ControlType    ControlType     { get; set; }

        /// <summary>
        /// KeyValue
        /// </summary>
        public string           KeyValue        { get; set; }

        /// <summary>
        /// CommandName
        /// </summary>
        public string           CommandName     { get; set; }

        /// <summary>
        /// CommandLanguage
        /// </summary>
        public string           CommandLanguage { get; set; }

        /// <summary>
        /// CommandCode
        /// </summary>
        public string           CommandCode     { get; set; }

        /// <summary>
        /// CommandParam
        /// </summary>
        public string           CommandParam    { get; set; }

        /// <summary>
        /// Row
        /// </summary>
        public int              Row             { get; set; }

        /// <summary>
        /// Column
        /// </summary>
        public int              Column          { get; set; }

        /// <summary>
        /// Shift
        /// </summary>
        public bool             Shift           { get; set; }

        /// <summary>
        /// Alt
        /// </summary>
        public bool             Alt             { get; set; }

        /// <summary>
        /// Ctrl
        /// </summary>
        public bool             Ctrl            { get; set; }

        /// <summary>
        /// Ascii
        /// </summary>
        public bool             Ascii           { get; set; }


        public int              KeyCode         { get; set; }


        /// <summary>
        /// 초기화
        /// </summary>
        public void DefaultValue()
        {
            try
            {
                // A new key is typed E_ControlType.Function before any other field is filled.
                this.ControlType        = E_ControlType.Function;
                this.KeyValue           = "";
                this.CommandName        = "";
                this.CommandLanguage    = "";
                this.CommandCode        = "";
                this.CommandParam       = "";
                // Row and Column start at -1, not 0, so an unplaced key cannot be mistaken for one
                // in the first row or column.
                this.Row                = -1;
                this.Column             = -1;
                this.Shift              = false;
                this.Alt                = false;
                this.Ctrl               = false;
                // KeyCode starts at 0. Ascii is not reset here and keeps the bool default, false.
                this.KeyCode            = 0;
            }
            catch
            {
                throw;
            }
        }
    }
}
