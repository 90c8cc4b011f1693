/*
 * Holds per-menu name patterns that choose which fields of a form to adjust and which form methods
 * to call, and applies them through reflection. The constructor fills in defaults from a
 * MenuManager. SetControlPropreties writes property values onto every matching control field, and
 * the Invoke methods look up form methods by the configured names and call them. IsValidControl is
 * the shared matcher: a pattern starting with "*" is a name prefix, and anything else is a
 * comma-separated list of exact field names.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Retail.Util;

namespace Retail.Object
{
    public class FormControlsNames
    {
        //Defalut  
        public string ucDateBetween { get; set; }
        public string ucCommandBarExt { get; set; }
        public string ucCustomerSearch_Simple_Store { get; set; }
        public string ucCustomerSearch_Simple_Employee { get; set; }
        public string ucCustomerSearch_Simple_Customer { get; set; }
        public string ucCustomerSearch_Simple_Vendor { get; set; }
        public string ucQuickFindPOS { get; set; }
        public string UGridView { get; set; }

        public string OnLoad { get; set; }
        public string Control_Init { get; set; }
        public string RefreshData { get; set; }

        public FormControlsNames(MenuManager menu)
        {
            // A lone "*" strips to an empty prefix, so it matches every field of the control type.
            ucDateBetween = "*";
            ucCommandBarExt = "*";
            ucCustomerSearch_Simple_Store = "*";
            ucCustomerSearch_Simple_Employee = "*";
            ucCustomerSearch_Simple_Customer = "*";
            ucCustomerSearch_Simple_Vendor = "*";
            ucQuickFindPOS = "*";

            UGridView = "*";
            OnLoad = "OnLoad";
            Control_Init = "";
            // These are alternative method names, and InvokeRefreshData calls every one the form
            // actually has, not just the first.
            RefreshData = "RefreshData,Refresh_Data,RefrashData,SearchData";

            // For this menu the grid pattern narrows to fields whose names begin with
            // gvCreditTotal.
            if (menu.MenuID == "100202")
            {
                UGridView = "*gvCreditTotal";
            }
        }


        public void SetControlPropreties(string controlName, Type controlType, object form, Type formType, Dictionary<string, object> propskeyValuePairs, Dictionary<string, object> conditionProps = null)
        {
            try
            {
                // Blank or "%" values count as defaults and are removed from the caller's own
                // dictionary. The ToList copy is needed because removing keys while the Where
                // query is still enumerating the dictionary would throw.
                List<KeyValuePair<string, object>> defaultpropskeyvaluepairs = propskeyValuePairs.Where(p => string.IsNullOrWhiteSpace(p.Value.ToString()) || p.Value.ToString() == "%").ToList();
                foreach (var item in defaultpropskeyvaluepairs) { propskeyValuePairs.Remove(item.Key); }

                if (propskeyValuePairs.Count < 1) { return; }

                formType.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Where(filed => IsValidControl(filed, controlName, controlType)).ToList().ForEach(F =>
                {
                    object control = F.GetValue(form);
                    bool conditionIsApprove = true;
                    if (conditionProps != null)
                    {
                        // Every condition property must equal its expected value on this control,
                        // and one mismatch skips the control; when conditionProps is null, every
                        // matching field is updated.
                        conditionIsApprove = !conditionProps.Any(p => !controlType.GetProperty(p.Key).GetValue(control).Equals(p.Value));
                    }

                    if (conditionIsApprove) { ObjectUtil.Instance.SetObjectProperties(control, F.FieldType, propskeyValuePairs); }
                });
            }
            catch { throw; }
        }


        public void InvokeControlInIt(Type formType, object form)
        {
            try
            {
                // Control_Init defaults to empty, so this does nothing unless names have been set.
                if (string.IsNullOrWhiteSpace(Control_Init)) { return; }
                foreach (string item in Control_Init.Split(','))
                {
                    ObjectUtil.Instance.GetMethodInfo(formType, item)?.Invoke(form, null);
                }
            }
            catch { throw; }
        }

        public void InvokeOnload(Type formType, object form)
        {
            try
            {
                if (string.IsNullOrWhiteSpace(OnLoad)) { return; }
                // The OnLoad method is called with one null argument, so it must take exactly one
                // parameter.
                ObjectUtil.Instance.GetMethodInfo(formType, OnLoad)?.Invoke(form, new object[] { null });
            }
            catch { throw; }
        }

        public void InvokeRefreshData(Type formType, object form)
        {
            try
            {
                if (string.IsNullOrWhiteSpace(RefreshData)) { return; }
                foreach (string item in RefreshData.Split(','))
                {
                    ObjectUtil.Instance.GetMethodInfo(formType, item)?.Invoke(form, null);
                }
            }
            catch { throw; }
        }

        public static bool IsValidControl(FieldInfo fieldInfo, string controlName, Type controlType)
        {
            try
            {
                if (string.IsNullOrWhiteSpace(controlName)) { return false; }
                // For example, "*gvCreditTotal" becomes the prefix "gvCreditTotal" and matches
                // gvCreditTotal1 but not gvOther. The field's declared type must also equal
                // controlType exactly, so fields declared as a subclass do not match.
                if (controlName.StartsWith("*")) { return fieldInfo.Name.StartsWith(controlName.Replace("*", "")) && fieldInfo.FieldType == controlType; }

                return controlName.Split(',').Contains(fieldInfo.Name) && fieldInfo.FieldType == controlType;
            }
            catch { throw; }
        }
    }
}
