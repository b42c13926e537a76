using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using com.obvivio.his.model.dto;
using Medical.Entity.Common;
using Medical.Resident.Inpatient;

namespace Tests.Screens
{
    using Control = System.Windows.Forms.Control;
    using FrmNurse = Com.Obvivio.NursingStation.Inpatient.FrmNurse;

    /// <summary>Reaches a screen's designer fields and private handlers by name.</summary>
    internal static class Ui
    {
        private const BindingFlags Flags = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        public static T Get<T>(object owner, string field)
        {
            return (T)owner.GetType().GetField(field, Flags).GetValue(owner);
        }

        public static void Set(object owner, string property, object value)
        {
            owner.GetType().GetProperty(property).SetValue(owner, value);
        }

        public static object Call(object owner, string method, params object[] args)
        {
            try
            {
                return owner.GetType().GetMethod(method, Flags).Invoke(owner, args);
            }
            catch (TargetInvocationException ex)
            {
                throw ex.InnerException;
            }
        }

        /// <summary>Every control below root, at any depth.</summary>
        public static IEnumerable<Control> All(Control root)
        {
            foreach (Control c in root.Controls)
            {
                yield return c;
                foreach (Control d in All(c)) yield return d;
            }
        }

        /// <summary>Every tree node of the collection, at any depth.</summary>
        public static IEnumerable<TreeNode> Nodes(TreeNodeCollection nodes)
        {
            foreach (TreeNode n in nodes)
            {
                yield return n;
                foreach (TreeNode d in Nodes(n.Nodes)) yield return d;
            }
        }

        /// <summary>Clicks an item of the patient menu as the menu itself reports it (ItemClicked).</summary>
        public static void MenuClick(object form, string item)
        {
            ContextMenuStrip menu = Get<ContextMenuStrip>(form, "menuInpatientRight");
            typeof(ToolStrip).GetMethod("OnItemClicked", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(menu, new object[] { new ToolStripItemClickedEventArgs(Get<ToolStripItem>(form, item)) });
        }
    }

    /// <summary>Starts the doctor and the nurse station as a test uses them.</summary>
    internal static class Stations
    {
        /// <summary>Starts the doctor station and selects the patient with the given stay id in the patient tree; rightClick then right-clicks the patient's node.</summary>
        public static FrmMain OpenDoctor(int inHospitalId, bool rightClick = false)
        {
            FrmMain form = new FrmMain();
            form.Show();
            Sta.Pump();
            TreeNode node = Choose(form, inHospitalId);
            if (rightClick)
                Ui.Call(form, "trvDocGroup_MouseClick", Ui.Get<TreeView>(form, "trvDocGroup"), new MouseEventArgs(MouseButtons.Right, 1, node.Bounds.X + 2, node.Bounds.Y + 2, 0));
            return form;
        }

        /// <summary>Selects the patient with the given stay id in the doctor station's patient tree.</summary>
        public static TreeNode Choose(FrmMain form, int inHospitalId)
        {
            TreeView groups = Ui.Get<TreeView>(form, "trvDocGroup");
            TreeNode node = Ui.Nodes(groups.Nodes).First(n => n.Tag is InpatientEntity && ((InpatientEntity)n.Tag).InHospitalId == inHospitalId);
            groups.SelectedNode = node;
            Sta.Pump();
            return node;
        }

        /// <summary>Double-clicks the first node of a station's record tree that matches, as the user opens a record.</summary>
        public static void OpenRecord(Control form, System.Func<TreeNode, bool> which)
        {
            TreeView records = Ui.Get<TreeView>(form, "trvInpatient");
            TreeNode node = Ui.Nodes(records.Nodes).First(which);
            node.EnsureVisible();
            Ui.Call(form, "trvInpatient_MouseDoubleClick", records, new MouseEventArgs(MouseButtons.Left, 2, node.Bounds.X + 2, node.Bounds.Y + 2, 0));
            Sta.Pump();
        }

        /// <summary>The nurse station's patient-list nodes of the stay with the given id.</summary>
        public static IEnumerable<TreeNode> NurseNodes(FrmNurse nurse, long inHospitalId)
        {
            return Ui.Get<TreeView>(nurse, "trvDocGroup").Nodes.Cast<TreeNode>().Where(n => n.Tag is Vw_bq_zybrlb_ydhlDTO && ((Vw_bq_zybrlb_ydhlDTO)n.Tag).Zyid00 == inHospitalId);
        }

        /// <summary>Starts the nurse station filling a host form (of the given size, else the default one).</summary>
        public static FrmNurse OpenNurse(Size? size = null)
        {
            Form host = new Form();
            if (size.HasValue)
                host.Size = size.Value;
            FrmNurse nurse = new FrmNurse { Dock = DockStyle.Fill };
            host.Controls.Add(nurse);
            host.Show();
            Sta.Pump();
            return nurse;
        }
    }
}
