using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Erp.UI.App.DynAttrClassEntry;
using Ice.Lib.Framework;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>The screen as the host opens it, with the prompts answered by the test.</summary>
    internal sealed class Screen : IDisposable
    {
        public readonly DynAttrClassForm Form;
        public readonly Transaction Trans;
        public readonly List<string> Prompts = new List<string>();
        public readonly Queue<DialogResult> Answers = new Queue<DialogResult>();

        public Screen()
        {
            EpiMessageBox.Answer = text =>
            {
                Prompts.Add(text);
                return Answers.Count > 0 ? Answers.Dequeue() : DialogResult.OK;
            };
            Form = (DynAttrClassForm)new Ice.Lib.App.Launch().ShowForm(new Ice.Core.Session());
            Trans = Get<Transaction>(Form, "trans");
        }

        public static T Get<T>(object owner, string field)
        {
            return (T)owner.GetType().GetField(field, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).GetValue(owner);
        }

        public MainPanel Main { get { return Get<MainPanel>(Form, "mainPanel1"); } }

        public void Dispose()
        {
            Answers.Clear();
            Answers.Enqueue(DialogResult.No);
            Form.Dispose();
            EpiMessageBox.Answer = null;
        }
    }
}
