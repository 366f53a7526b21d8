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
    /// The roles (nhóm quyền) that may use one function, ticked in a grid and saved together.
    /// </summary>
    public partial class frmRole_Func : Form
    {
        private readonly int functionId;

        public frmRole_Func(int functionId)
        {
            InitializeComponent();
            this.functionId = functionId;
        }

        /// <summary>
        /// Same layout as frmRole_Form: hidden Id, a tick when the function already has the role, a
        /// 1-based row number, name and note. A null role list leaves the grid empty, and errors
        /// are only logged.
        /// </summary>
        private void frmRole_Func_Load(object sender, EventArgs e)
        {
            try
            {
                DTS_FUNCTION function = new FunctionBO().GetFunctionById(functionId);
                lblTen.Text = function == null ? string.Empty : function.Name + " (" + function.Func_Name + ")";
                List<DTS_ROLE> roles = new RoleBO().GetAllRole();
                dgvRole.Rows.Clear();
                if (roles == null)
                    return;
                Role_FuncBO role_funcBo = new Role_FuncBO();
                dgvRole.RowCount = roles.Count;
                for (int i = 0; i < roles.Count; i++)
                {
                    dgvRole.Rows[i].Cells[0].Value = roles[i].Id;
                    dgvRole.Rows[i].Cells[1].Value = role_funcBo.CheckExistRole_Func(functionId, roles[i].Id);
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

        private void btn_Admin_RoleFunc_Luu_Click(object sender, EventArgs e)
        {
            try
            {
                // Parsing runs before the save, so a non-numeric id ends in the catch with nothing
                // saved or logged.
                LuuNhomQuyen(functionId, Utility.GetEntitiesIdSelected(dgvRole).Select(int.Parse).ToList());
                ActionLog.InsertLog(string.Format(Constant.Action.Update, "quản lý chức năng"), "Gán nhóm quyền cho chức năng có id = " + functionId, int.Parse(UserLoginClass.Id));
                MessageBox.Show(Constant.Result.UPDATE_SUCCESS, "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.Close();
            }
            catch (Exception ex)
            {
                LogService.Service.Error(ex.Message, ex);
                MessageBox.Show(Constant.Result.UPDATE_FAIL, "Lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btn_Admin_RoleFunc_Thoat_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Links the function to exactly these roles, in one transaction.
        /// </summary>
        public static void LuuNhomQuyen(int functionId, ICollection<int> roleIds)
        {
            // Complete follows SaveChanges. An exception before it leaves the scope uncompleted.
            using (DAOScope scope = new DAOScope())
            {
                FunctionDAO functionDao = new FunctionDAO();
                // An unknown functionId gives a null function, and the next line then throws.
                DTS_FUNCTION function = functionDao.GetFunctionById(functionId);
                // Shares the add/remove rule with forms, so a change to LinkRoles affects both
                // screens.
                frmRole_Form.LinkRoles(function.DTS_ROLE, roleIds);
                functionDao.SaveChanges();
                scope.Complete();
            }
        }
    }
}
