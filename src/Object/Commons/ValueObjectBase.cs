/*
 * Base for the value objects. Each subclass supplies DefaultValue to reset its fields, and
 * inherits a row-state tracker and a command parameter. The RowState setter folds each requested
 * state into the current one instead of storing it blindly, so a sequence of edits reduces to one
 * pending action. CommandParameter keeps a non-serialized object next to its serializable text in
 * CmdParamID.
 */
using System;

namespace Retail.Object
{   
    [Serializable]
    public abstract class ValueObjectBase
    {

        /// <summary>
        /// 객체의 필드값들을 기초화 시킨다.
        /// </summary>
        public abstract void DefaultValue();    


        
        /// <summary>
        /// Because this field is not serialized, serialization loses the object while CmdParamID
        /// still holds its text.
        /// </summary>
        [NonSerialized]
        private object m_CmdParam;

        private E_RowState m_RowState;

        /// <summary>
        /// 객체의 기본 생성자.
        /// </summary>
        public ValueObjectBase()
        {
            // The field is set directly so that the first RowState assignment starts from None and
            // is always accepted.
            m_RowState = E_RowState.None;
            this.RowStateCompare = E_RowState.None;
        }

        public bool CheckRow { get; set; }

        /// <summary>
        /// 객체를 구분하기 위한 ID값
        /// </summary>
        public string CmdParamID { get; set; }

        public object CommandParameter
        {
            get
            {
                return this.m_CmdParam;
            }
            set
            {
                this.m_CmdParam = value;

                // Assigning null leaves the previous CmdParamID in place. ClearParam resets both.
                if (m_CmdParam != null)
                    this.CmdParamID = value.ToString();
            }
        }

       

        
        /// <summary>
        /// 이전 사용자 RowState
        /// </summary>
        public E_RowState RowStateCompare { get; set; }

        /// <summary>
        /// 행 단위의 변경상태를 지시하는 트랜잭션 명령자
        /// </summary>
        /// <!--상태변경 절차-->
        /// <!--1.None                --> 
        ///
        /// <!--2.변경대상 행 Load     --> 
        /// <!--None  => Load-->
        ///
        /// <!--3.신규등록 대상 행     --> 
        /// <!--None  => Insert-->
        ///
        /// <!--4.수정 대상 행         --> 
        /// <!--Load => Update-->
        ///
        /// <!--5.삭제 대상 행         --> 
        /// <!--Insert => None-->
        /// <!--Load   => Delete-->
        /// <!--Select => Delete-->
        /// <!--Update => Delete-->
        public E_RowState RowState
        {
            get
            {
                return this.m_RowState;
            }
            set
            {
                switch (this.m_RowState)
                {
                    // From None, any requested state is taken as is.
                    case E_RowState.None:                     
                        this.m_RowState = value;
                        break;
                    case E_RowState.Load:                        
                        // A loaded row cannot become Insert. Update, Delete or None are taken.
                        if (value != E_RowState.Insert)
                        {
                            this.m_RowState = value;
                        }

                        break;
                    case E_RowState.Insert:                        
                        switch (value)
                        {
                            // A new row stays Insert after edits, and deleting it drops to None.
                            // For example, Insert then Update then Delete ends in None.
                            case E_RowState.Update:                                                                                            
                                break;
                            case E_RowState.Delete:
                                this.m_RowState = E_RowState.None;

                                break;
                            default:
                                this.m_RowState = value;

                                break;
                        }

                        break;
                    case E_RowState.Update:                        
                        // As with Load, an Insert request is ignored for a row already marked
                        // Update.
                        if (value != E_RowState.Insert)
                        {
                            this.m_RowState = value;
                        }
                        break;
                    case E_RowState.Delete:                        
                        // Re-inserting a row marked Delete turns it into Update. For example,
                        // Load, Delete, Insert ends in Update.
                        if (value == E_RowState.Insert)
                        {
                            this.m_RowState = E_RowState.Update;
                        }
                        else
                        {
                            this.m_RowState = value;
                        }
                        break;
                }
            }
        }
        #region ===============================Method=====================================
        /// <summary>
        /// 객체의 커먼드 파라미터를 초기화한다.
        /// </summary>
        public void ClearParam()
        {
            try
            {
                // Setting CommandParameter to null keeps the old CmdParamID, so it is reset
                // explicitly here.
                this.CommandParameter = null;
                this.CmdParamID = string.Empty;
            }
            catch
            {
                throw;
            }
        }
        #endregion

        /// <summary>
        /// Does nothing by default. Subclasses may override it.
        /// </summary>
        public virtual void NewItem()
        {

        }
    
    }
}
