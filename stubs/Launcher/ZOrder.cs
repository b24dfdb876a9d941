// Stand-in for the stacking of child windows as Windows keeps it. Windows stacks the children of a
// control in the order of its Controls collection (the first one on top); Mono stacks a child on top
// of its siblings when its window is created, so a label added after a radio button in the same
// place covers it. ZOrder watches the controls of the open forms and, when windows have been
// created, re-stacks their parents' children in Controls order with Mono's own UpdateChildrenZOrder.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Launcher
{
    public static class ZOrder
    {
        static readonly MethodInfo UpdateChildrenZOrder = typeof(Control).GetMethod(
            "UpdateChildrenZOrder", BindingFlags.Instance | BindingFlags.NonPublic);
        static readonly HashSet<Control> watched = new HashSet<Control>();
        static readonly HashSet<Control> dirty = new HashSet<Control>();

        /// <summary>Call on the UI thread, before the program's Main.</summary>
        public static void Start()
        {
            Application.Idle += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToArray()) Watch(f);
                foreach (Control c in dirty.ToArray())
                {
                    if (c.IsHandleCreated) UpdateChildrenZOrder.Invoke(c, null);
                }
                dirty.Clear();
            };
        }

        static void Watch(Control c)
        {
            if (!watched.Add(c)) return;
            c.ControlAdded += (s, e) => Watch(e.Control);
            c.HandleCreated += (s, e) => { if (c.Parent != null) dirty.Add(c.Parent); };
            dirty.Add(c);
            foreach (Control child in c.Controls) Watch(child);
        }
    }
}
