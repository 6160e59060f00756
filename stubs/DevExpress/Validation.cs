// Stand-in for the DevExpress WinForms suite (not served by any registry):
// DevExpress.XtraEditors.DXErrorProvider — validation rules checked on demand, shown through a
// Windows Forms ErrorProvider.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.DXErrorProvider
{
    public enum ConditionOperator { None, Equals, NotEquals, Between, NotBetween, Less, Greater, GreaterOrEqual, LessOrEqual, BeginsWith, EndsWith, Contains, NotContains, Like, NotLike, IsBlank, IsNotBlank, AnyOf, NotAnyOf }
    public enum ErrorType { None, Default, Information, Warning, Critical, User1, User2, User3, User4, User5, User6, User7, User8, User9 }
    public enum ValidationMode { Manual, Auto }

    public abstract class ValidationRule
    {
        public string ErrorText { get; set; }
        public ErrorType ErrorType { get; set; } = ErrorType.Default;
        public abstract bool Validate(Control control, object value);
    }

    /// <summary>A rule comparing the editor's value with Value1 (and Value2) by ConditionOperator.</summary>
    public class ConditionValidationRule : ValidationRule
    {
        public ConditionValidationRule() { }
        public ConditionValidationRule(ConditionOperator conditionOperator, object value1) { ConditionOperator = conditionOperator; Value1 = value1; }
        public ConditionOperator ConditionOperator { get; set; }
        public object Value1 { get; set; }
        public object Value2 { get; set; }
        public bool CaseSensitive { get; set; }

        /// <summary>Whether the rule applies: only rules with an operator do.</summary>
        public bool IsAvailable() => ConditionOperator != ConditionOperator.None;

        public override bool Validate(Control control, object value)
        {
            string text = value == null || value is DBNull ? "" : Convert.ToString(value);
            string first = Convert.ToString(Value1) ?? "";
            var comparison = CaseSensitive ? StringComparison.CurrentCulture : StringComparison.CurrentCultureIgnoreCase;
            switch (ConditionOperator)
            {
                case ConditionOperator.IsBlank: return text.Trim().Length == 0;
                case ConditionOperator.IsNotBlank: return text.Trim().Length > 0;
                case ConditionOperator.Equals: return Compare(value, Value1) == 0;
                case ConditionOperator.NotEquals: return Compare(value, Value1) != 0;
                case ConditionOperator.Less: return Compare(value, Value1) < 0;
                case ConditionOperator.Greater: return Compare(value, Value1) > 0;
                case ConditionOperator.LessOrEqual: return Compare(value, Value1) <= 0;
                case ConditionOperator.GreaterOrEqual: return Compare(value, Value1) >= 0;
                case ConditionOperator.Between: return Compare(value, Value1) >= 0 && Compare(value, Value2) <= 0;
                case ConditionOperator.NotBetween: return Compare(value, Value1) < 0 || Compare(value, Value2) > 0;
                case ConditionOperator.BeginsWith: return text.StartsWith(first, comparison);
                case ConditionOperator.EndsWith: return text.EndsWith(first, comparison);
                case ConditionOperator.Contains: return text.IndexOf(first, comparison) >= 0;
                case ConditionOperator.NotContains: return text.IndexOf(first, comparison) < 0;
                default: return true;
            }
        }

        static int Compare(object value, object other)
        {
            if (value == null || value is DBNull || (value is string s && s.Length == 0)) return other == null ? 0 : -1;
            if (other == null) return 1;
            return XtraGrid.FormatRuleHelper.CompareValues(value, other);
        }
    }

    /// <summary>Holds rules for editors; Validate checks them and marks the failing editors.</summary>
    public class DXValidationProvider : Component, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        readonly Dictionary<Control, ValidationRule> rules = new Dictionary<Control, ValidationRule>();
        readonly ErrorProvider errors = new ErrorProvider { BlinkStyle = ErrorBlinkStyle.NeverBlink };

        public DXValidationProvider() { }
        public DXValidationProvider(IContainer container) { container?.Add(this); }
        public ValidationMode ValidationMode { get; set; }

        public void SetValidationRule(Control control, ValidationRule rule)
        {
            if (rule == null) rules.Remove(control);
            else rules[control] = rule;
        }

        public void RemoveControlError(Control control) => errors.SetError(control, "");

        /// <summary>Checks every rule; true when all pass.</summary>
        public bool Validate() => rules.Keys.ToList().Aggregate(true, (ok, control) => Validate(control) && ok);

        public bool Validate(Control control)
        {
            if (!rules.TryGetValue(control, out var rule)) return true;
            object value = control is BaseEdit edit ? edit.EditValue : control.Text;
            bool valid = rule.Validate(control, value);
            errors.SetError(control, valid ? "" : rule.ErrorText ?? "");
            return valid;
        }

    }

    /// <summary>Shows errors set on editors.</summary>
    public class DXErrorProvider : Component, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        readonly ErrorProvider errors = new ErrorProvider { BlinkStyle = ErrorBlinkStyle.NeverBlink };
        readonly HashSet<Control> failing = new HashSet<Control>();

        public DXErrorProvider() { }
        public DXErrorProvider(IContainer container) { container?.Add(this); }
        public ContainerControl ContainerControl { get => errors.ContainerControl; set => errors.ContainerControl = value; }
        public bool HasErrors => failing.Count > 0;

        public void SetError(Control control, string text) => SetError(control, text, ErrorType.Default);

        public void SetError(Control control, string text, ErrorType type)
        {
            errors.SetError(control, text ?? "");
            if (string.IsNullOrEmpty(text)) failing.Remove(control);
            else failing.Add(control);
        }

        public string GetError(Control control) => errors.GetError(control);
        public void ClearErrors() { foreach (var control in failing.ToList()) SetError(control, ""); }
    }
}
