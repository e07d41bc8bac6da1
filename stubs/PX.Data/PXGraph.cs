// Stand-in for the host framework: the graph, its views and buttons, as the host runs a processing
// screen. No database, no long-running operations and no per-row errors.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace PX.Data
{
    /// <summary>
    /// A screen's business logic. Before the derived graph's constructor runs, each public view or
    /// action field gets its instance.
    /// </summary>
    public class PXGraph
    {
        /// <summary>
        /// The screen's buttons, in the order their fields are declared.
        /// </summary>
        public readonly List<PXAction> Actions = new List<PXAction>();

        internal readonly List<PXSelectBase> Views = new List<PXSelectBase>();

        public PXGraph()
        {
            foreach (FieldInfo field in GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
                if (typeof(PXSelectBase).IsAssignableFrom(field.FieldType) || typeof(PXAction).IsAssignableFrom(field.FieldType))
                    field.SetValue(this, Activator.CreateInstance(field.FieldType, this, field.Name));
        }

        public static TGraph CreateInstance<TGraph>() where TGraph : PXGraph, new() => new TGraph();
    }

    public class PXGraph<TGraph> : PXGraph where TGraph : PXGraph { }

    /// <summary>
    /// A button of the screen.
    /// </summary>
    public class PXAction
    {
        private readonly Action handler;

        public PXAction(string caption, Action handler)
        {
            Caption = caption;
            this.handler = handler;
        }

        public string Caption { get; internal set; }

        public void Press() => handler();
    }

    /// <summary>
    /// Drops the rows of every view of the graph, so the next select asks the views' delegates again.
    /// </summary>
    public class PXCancel<Table> : PXAction where Table : class, IBqlTable
    {
        public PXCancel(PXGraph graph, string name) : base("Cancel", () => graph.Views.ForEach(view => view.Clear()))
        {
            graph.Actions.Add(this);
        }
    }

    public abstract class PXSelectBase
    {
        internal abstract void Clear();
    }

    /// <summary>
    /// A view whose rows come from the graph's view delegate: the parameterless method named after the
    /// view with a lower-case first letter. Its process and process-all buttons hand the selected rows,
    /// or all rows, to the process delegate.
    /// </summary>
    public class PXProcessing<Table> : PXSelectBase where Table : class, IBqlTable
    {
        private readonly PXGraph graph;
        private readonly string name;
        private readonly PXAction process;
        private readonly PXAction processAll;
        private Action<List<Table>> processDelegate;
        private List<Table> rows;

        public PXProcessing(PXGraph graph, string name)
        {
            this.graph = graph;
            this.name = name;
            PropertyInfo selected = typeof(Table).GetProperty("Selected");
            process = new PXAction("Process", () => processDelegate(Select().Where(row => (bool?)selected.GetValue(row) == true).ToList()));
            processAll = new PXAction("Process All", () => processDelegate(Select()));
            graph.Actions.Add(process);
            graph.Actions.Add(processAll);
            graph.Views.Add(this);
        }

        public List<Table> Select()
        {
            if (rows == null)
            {
                MethodInfo viewDelegate = graph.GetType().GetMethod(char.ToLowerInvariant(name[0]) + name.Substring(1), Type.EmptyTypes);
                rows = ((IEnumerable)viewDelegate.Invoke(graph, null)).Cast<Table>().ToList();
            }
            return rows;
        }

        internal override void Clear() => rows = null;

        public void SetProcessCaption(string caption) => process.Caption = caption;

        public void SetProcessAllCaption(string caption) => processAll.Caption = caption;

        public void SetProcessDelegate(Action<List<Table>> handler) => processDelegate = handler;
    }

    /// <summary>
    /// What a button's handler is given; nothing here reads it.
    /// </summary>
    public class PXAdapter { }

    public class PXResult<T0>
    {
        public PXResult(T0 row) { }
    }

    public class PXResultset<T0> : List<PXResult<T0>> { }

    /// <summary>
    /// An error that the screen shows its user.
    /// </summary>
    public class PXException : Exception
    {
        public PXException(string message) : base(message) { }
    }
}
