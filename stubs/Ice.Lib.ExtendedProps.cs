// Stand-in for the client framework's row rules: a rule holds on the current row of its view and
// its actions make bindings read-only or disabled until it no longer holds.
using System;
using System.Collections.Generic;
using Ice.Lib.Framework;

namespace Ice.Lib.ExtendedProps
{
    public enum RuleCondition { Equals, NotEqual }
    public enum SettingStyle { ReadOnly, Disabled }

    public class RowRuleDelegateArgs { }

    public delegate bool RowRuleConditionDelegate2(RowRuleDelegateArgs args);

    public class RuleAction
    {
        private readonly string[] bindings;
        private readonly SettingStyle style;

        private RuleAction(string[] bindings, SettingStyle style)
        {
            this.bindings = bindings;
            this.style = style;
        }

        /// <summary>Makes the controls bound to "View.Column" read-only or disabled.</summary>
        public static RuleAction AddControlSettings(EpiTransaction trans, string binding, SettingStyle style)
        {
            return new RuleAction(new[] { binding }, style);
        }

        /// <summary>Disables the view's controls and grid cells for those columns.</summary>
        public static RuleAction DisableColumns(EpiTransaction trans, string viewName, string[] columns)
        {
            return new RuleAction(Array.ConvertAll(columns, c => viewName + "." + c), SettingStyle.Disabled);
        }

        internal void Apply(Dictionary<string, SettingStyle> settings)
        {
            foreach (string binding in bindings)
            {
                SettingStyle old;
                settings[binding] = settings.TryGetValue(binding, out old) && old == SettingStyle.Disabled ? old : style;
            }
        }
    }

    public class RowRule
    {
        private readonly string column;
        private readonly RuleCondition condition;
        private readonly object value;
        private readonly RowRuleConditionDelegate2 test;
        private readonly List<RuleAction> actions = new List<RuleAction>();

        public RowRule(string column, RuleCondition condition, object value)
        {
            this.column = column;
            this.condition = condition;
            this.value = value;
        }

        public RowRule(string column, RuleCondition condition, object value, RuleAction action) : this(column, condition, value)
        {
            AddAction(action);
        }

        public RowRule(string column, RowRuleConditionDelegate2 test, object value)
        {
            this.test = test;
        }

        public void AddAction(RuleAction action)
        {
            actions.Add(action);
        }

        /// <summary>Applies the actions when the rule holds on the view's current row.</summary>
        internal void Evaluate(EpiDataView view, Dictionary<string, SettingStyle> settings)
        {
            if (view.HasRow && Holds(view)) actions.ForEach(a => a.Apply(settings));
        }

        private bool Holds(EpiDataView view)
        {
            if (test != null) return test(new RowRuleDelegateArgs());
            EpiDataView source = view;
            string name = column;
            int dot = name.IndexOf('.');
            if (dot > 0)
            {
                source = view.Transaction.EpiDataViews[name.Substring(0, dot)];
                name = name.Substring(dot + 1);
            }
            if (!source.HasRow || !source.dataView.Table.Columns.Contains(name)) return false;
            object current = source.CurrentDataRow[name];
            bool equal = current is DBNull || value == null
                ? Convert.ToString(current) == Convert.ToString(value)
                : current.Equals(Convert.ChangeType(value, current.GetType()));
            return condition == RuleCondition.Equals ? equal : !equal;
        }
    }
}
