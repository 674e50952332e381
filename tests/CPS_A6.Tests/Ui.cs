using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CPS_A6;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace CPS_A6.Tests
{
    /// <summary>
    /// Drives the program as Program.Main starts it: FormMain shown, its private controls and
    /// handlers reached by name, and the modal dialogs it opens answered.
    /// </summary>
    public static class Ui
    {
        private const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        public static FormMain StartMain()
        {
            FormMain main = new FormMain();
            main.Show();
            Application.DoEvents();
            return main;
        }

        public static T Get<T>(object target, string name)
        {
            Type type = target as Type ?? target.GetType();
            FieldInfo field = type.GetField(name, Any);
            if (field != null)
            {
                return (T)field.GetValue(target is Type ? null : target);
            }
            return (T)type.GetProperty(name, Any).GetValue(target is Type ? null : target);
        }

        public static void Set(object target, string name, object value)
        {
            Type type = target as Type ?? target.GetType();
            type.GetField(name, Any).SetValue(target is Type ? null : target, value);
        }

        public static object Call(object target, string name, params object[] args)
        {
            Type type = target as Type ?? target.GetType();
            MethodInfo method = type.GetMethods(Any).First(m => m.Name == name && m.GetParameters().Length == args.Length);
            try
            {
                return method.Invoke(target is Type ? null : target, args);
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }

        /// <summary>
        /// Runs action; every modal form that opens meanwhile (message boxes included) is handed to
        /// answer, which returns the result to close it with. Returns the titles of those forms.
        /// </summary>
        public static string[] Answering(Func<Form, DialogResult> answer, Action action)
        {
            var seen = new System.Collections.Generic.List<string>();
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
                {
                    if (form.Modal && form.Visible)
                    {
                        seen.Add(form.Text);
                        form.DialogResult = answer(form);
                    }
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }
            return seen.ToArray();
        }

        /// <summary>
        /// The tree node at path below CPS.
        /// </summary>
        public static TreeNode Node(FormMain main, params int[] path)
        {
            return path.Aggregate(Get<TreeView>(main, "TreeShow").Nodes[0], (node, i) => node.Nodes[i]);
        }

        /// <summary>
        /// Clicks the tree node at path below CPS as the user does.
        /// </summary>
        public static void ClickNode(FormMain main, params int[] path)
        {
            TreeView tree = Get<TreeView>(main, "TreeShow");
            tree.SelectedNode = Node(main, path);
            Call(main, "TreeShow_NodeMouseClick", tree, new TreeNodeMouseClickEventArgs(tree.SelectedNode, MouseButtons.Left, 1, 0, 0));
            Application.DoEvents();
        }

        /// <summary>
        /// Right-clicks the tree node and returns its context menu as it opens: "Add", "Delete"
        /// or "" when disabled.
        /// </summary>
        public static string OpenMenu(FormMain main, TreeNode node)
        {
            Get<TreeView>(main, "TreeShow").SelectedNode = node;
            Call(main, "ctMenuList_Opening", null, new System.ComponentModel.CancelEventArgs());
            if (!Get<ContextMenuStrip>(main, "ctMenuList").Enabled)
            {
                return "";
            }
            return Get<ToolStripMenuItem>(main, "ctMenuList_Add").Available ? "Add" : "Delete";
        }

        /// <summary>
        /// Right-clicks the tree node and clicks its context menu (Add or Delete) as the user does.
        /// </summary>
        public static void ClickMenu(FormMain main, TreeNode node)
        {
            OpenMenu(main, node);
            Call(main, "ctMenuList_Click", null, EventArgs.Empty);
            Application.DoEvents();
        }

        /// <summary>
        /// The texts of the node's children, joined by "|".
        /// </summary>
        public static string Texts(TreeNode node)
        {
            return string.Join("|", node.Nodes.Cast<TreeNode>().Select(n => n.Text));
        }

        public static void Click(object target, string menuItemName)
        {
            Get<ToolStripItem>(target, menuItemName).PerformClick();
            Application.DoEvents();
        }
    }
}
