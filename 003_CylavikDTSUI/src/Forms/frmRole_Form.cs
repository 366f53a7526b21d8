using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Cylavik.DTS.Core.Common;
using Cylavik.DTS.Core.DAO;
using Cylavik.DTS.Core.Utils;
using Cylavik.DTS.Data.BO;
using Cylavik.DTS.Data.DAO;
using Cylavik.DTS.Data.Model;

namespace Cylavik.DTS.UI.Forms
{
    /// <summary>
    /// The roles (nhóm quyền) that may use one form, ticked in a grid and saved together.
    /// </summary>
    public partial class frmRole_Form : Form
    {
        private readonly int formId;

        public frmRole_Form(int formId)
        {
            InitializeComponent();
            this.formId = formId;
        }

        /// <summary>
        /// Fills one row per role: hidden Id, a tick that is true when the form already has that
        /// role, a 1-based row number, name and note. A null role list leaves the grid empty, and
        /// any error is only logged.
        /// </summary>
        private void frmRole_Form_Load(object sender, EventArgs e)
        {
            try
            {
                DTS_FORM form = new FormBO().GetFormById(formId);
                lblTen.Text = form == null ? string.Empty : form.Name + " (" + form.Form_Name + ")";
                List<DTS_ROLE> roles = new RoleBO().GetAllRole();
                dgvRole.Rows.Clear();
                if (roles == null)
                    return;
                Role_FormBO role_formBo = new Role_FormBO();
                // RowCount is set first so that Rows[i] exists for every index filled below.
                dgvRole.RowCount = roles.Count;
                for (int i = 0; i < roles.Count; i++)
                {
                    dgvRole.Rows[i].Cells[0].Value = roles[i].Id;
                    dgvRole.Rows[i].Cells[1].Value = role_formBo.CheckExistRole_Form(formId, roles[i].Id);
                    dgvRole.Rows[i].Cells[2].Value = i + 1;
                    dgvRole.Rows[i].Cells[3].Value = roles[i].Name;
                    dgvRole.Rows[i].Cells[4].Value = roles[i].Note;
                }
            }
            catch (Exception ex)
            {
                LogService.Service.Error(ex.Message, ex);
            }
        }

        private void btn_Admin_RoleForm_Luu_Click(object sender, EventArgs e)
        {
            try
            {
                // The ids are parsed before anything is saved, so a non-numeric id ends in the
                // catch with nothing changed and no action log.
                LuuNhomQuyen(formId, Utility.GetEntitiesIdSelected(dgvRole).Select(int.Parse).ToList());
                ActionLog.InsertLog(string.Format(Constant.Action.Update, "quản lý form"), "Gán nhóm quyền cho form có id = " + formId, int.Parse(UserLoginClass.Id));
                MessageBox.Show(Constant.Result.UPDATE_SUCCESS, "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.Close();
            }
            catch (Exception ex)
            {
                LogService.Service.Error(ex.Message, ex);
                MessageBox.Show(Constant.Result.UPDATE_FAIL, "Lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btn_Admin_RoleForm_Thoat_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Links the form to exactly these roles, in one transaction.
        /// </summary>
        public static void LuuNhomQuyen(int formId, ICollection<int> roleIds)
        {
            // Complete is reached only after SaveChanges returns. An exception before it leaves
            // the scope uncompleted.
            using (DAOScope scope = new DAOScope())
            {
                FormDAO formDao = new FormDAO();
                DTS_FORM form = formDao.GetFormById(formId);
                // An unknown formId gives a null form, and this line then throws.
                LinkRoles(form.DTS_ROLE, roleIds);
                formDao.SaveChanges();
                scope.Complete();
            }
        }

        /// <summary>
        /// Adds the ticked roles that are missing from the links and removes the unticked ones.
        /// </summary>
        internal static void LinkRoles(ICollection<DTS_ROLE> links, ICollection<int> roleIds)
        {
            // Walks every role, not the current links. With links {1, 2}, ticked {2, 3} and roles
            // {1, 2, 3}, role 1 is removed, 3 is added and 2 is kept. A ticked id with no role is
            // ignored, and a null role list changes nothing.
            foreach (DTS_ROLE role in new RoleDAO().GetAllRole() ?? new List<DTS_ROLE>())
            {
                // Presence is read once per role, so each role causes at most one Add or Remove.
                bool linked = links.Contains(role);
                if (roleIds.Contains(role.Id) && !linked)
                    links.Add(role);
                else if (!roleIds.Contains(role.Id) && linked)
                    links.Remove(role);
            }
        }
    }
}
