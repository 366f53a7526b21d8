/*
 * Edits the database connection used by the program. Load fills the boxes from the DTSEntities
 * connection string. The test button builds an Entity Framework string from the boxes and opens a
 * connection with it. The save button writes both connection strings to the executable's config
 * file and reloads them. It then logs the change, asks for a restart, closes the form and calls
 * the parent's logout.
 */
using System;
using System.Configuration;
using System.Data.EntityClient;
using System.Reflection;
using System.Windows.Forms;
using Cylavik.DTS.Core.Common;
using Cylavik.DTS.Core.Utils;
using Cylavik.DTS.Data.Model;

namespace Cylavik.DTS.UI.Forms
{
    public partial class frmLienKetCSDL : Form
    {
        /// <summary>
        /// The main form, used only after a successful save to log the user out.
        /// </summary>
        private readonly frmChuongTrinh parent;

        public frmLienKetCSDL(frmChuongTrinh parent)
        {
            InitializeComponent();
            this.parent = parent;
        }

        private void frmLienKetCSDL_Load(object sender, EventArgs e)
        {
            // Each box is filled from one key of the stored DTSEntities string, the password
            // included.
            txtServer.Text = Utility.GetValueByKeyInConnectionString("DTSEntities", "Data Source");
            txtDatabase.Text = Utility.GetValueByKeyInConnectionString("DTSEntities", "Initial Catalog");
            txtUser.Text = Utility.GetValueByKeyInConnectionString("DTSEntities", "User ID");
            txtPassword.Text = Utility.GetValueByKeyInConnectionString("DTSEntities", "Password");
        }

        private bool CheckInput()
        {
            // Server, database and user are required after trimming; an empty password is allowed.
            if (string.IsNullOrEmpty(txtServer.Text.Trim()) || string.IsNullOrEmpty(txtDatabase.Text.Trim()) || string.IsNullOrEmpty(txtUser.Text.Trim()))
            {
                MessageBox.Show(Constant.ConnectionString.Require, "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
            return true;
        }

        private void btn_Admin_LienKetCSDL_KiemTra_Click(object sender, EventArgs e)
        {
            if (!CheckInput())
                return;
            // The metadata and provider come from the DTSEntities string in the current
            // configuration. The password is used untrimmed, while the other fields are trimmed.
            string connection = EntityConnectionString(ConfigurationManager.ConnectionStrings["DTSEntities"].ConnectionString,
                txtServer.Text.Trim(), txtDatabase.Text.Trim(), txtUser.Text.Trim(), txtPassword.Text);
            Cursor = Cursors.WaitCursor;
            try
            {
                // The test succeeds if Open does not throw. The using block closes the connection
                // right away.
                using (DTSEntities entities = new DTSEntities(connection))
                {
                    entities.Connection.Open();
                }
                MessageBox.Show(Constant.ConnectionString.Susscess, "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception ex)
            {
                LogService.Service.Error(ex.Message, ex);
                MessageBox.Show(Constant.ConnectionString.Fail, "Lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // The wait cursor is always reset, whether the test passes or fails.
                Cursor = Cursors.Default;
            }
        }

        private void btn_Admin_LienKetCSDL_Luu_Click(object sender, EventArgs e)
        {
            if (!CheckInput())
                return;
            try
            {
                // ConfigurationUserLevel.None opens the config of the running executable.
                SaveConnectionStrings(ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None),
                    txtServer.Text.Trim(), txtDatabase.Text.Trim(), txtUser.Text.Trim(), txtPassword.Text);
                // The log records the server and database, but not the user or password.
                ActionLog.InsertLog(string.Format(Constant.Action.Update, "cấu hình liên kết cơ sở dữ liệu"),
                    "Máy chủ: " + txtServer.Text.Trim() + ", cơ sở dữ liệu: " + txtDatabase.Text.Trim(), int.Parse(UserLoginClass.Id));
                MessageBox.Show(Constant.Result.RESTART_APPLICATION, "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // The form is closed before the parent runs its logout.
                this.Close();
                parent.LogouttApplicationInChild();
            }
            catch (Exception ex)
            {
                LogService.Service.Error(ex.Message, ex);
                MessageBox.Show(Constant.Result.FAIL, "Lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btn_Admin_LienKetCSDL_Thoat_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The Entity Framework connection string with its metadata and provider kept and the
        /// provider connection string of Constant.ConnectionString.EntityFramework for this server.
        /// </summary>
        public static string EntityConnectionString(string current, string server, string database, string user, string password)
        {
            string template = Constant.ConnectionString.EntityFramework;
            // Only the text between the first and last single quote of the template is used. For a
            // template a='b', start is 3 and inner is b.
            int start = template.IndexOf('\'') + 1;
            string inner = template.Substring(start, template.LastIndexOf('\'') - start);
            // Starting from the current string keeps its metadata and provider; only the provider
            // connection string is replaced.
            EntityConnectionStringBuilder builder = new EntityConnectionStringBuilder(current);
            // The placeholders are filled in the order server, database, user, password.
            builder.ProviderConnectionString = string.Format(inner, server, database, user, password);
            return builder.ConnectionString;
        }

        /// <summary>
        /// Writes the connection strings DTSEntities and DTSConnectionString for this server into
        /// the program's config and reloads the section.
        /// </summary>
        public static void SaveConnectionStrings(System.Configuration.Configuration config, string server, string database, string user, string password)
        {
            // Both entries are looked up by name and changed in place. Any exception goes to the
            // caller's catch.
            ConnectionStringSettings entities = config.ConnectionStrings.ConnectionStrings["DTSEntities"];
            entities.ConnectionString = EntityConnectionString(entities.ConnectionString, server, database, user, password);
            ConnectionStringSettings plain = config.ConnectionStrings.ConnectionStrings["DTSConnectionString"];
            plain.ConnectionString = string.Format(Constant.ConnectionString.DTSConnection, server, database, user, password);
            // Modified writes only the settings that have changed.
            config.Save(ConfigurationSaveMode.Modified);
            ConfigurationManager.RefreshSection("connectionStrings");
            // Runs after RefreshSection, so the standard refresh is tried first.
            ReloadConfiguration();
        }

        /// <summary>
        /// Mono's ConfigurationManager.RefreshSection does nothing, so the program would go on
        /// with the old strings until it is started again: a new configuration system reads the
        /// saved file instead.
        /// </summary>
        private static void ReloadConfiguration()
        {
            Type system = typeof(ConfigurationManager).Assembly.GetType("System.Configuration.ClientConfigurationSystem");
            MethodInfo change = typeof(ConfigurationManager).GetMethod("ChangeConfigurationSystem", BindingFlags.NonPublic | BindingFlags.Static);
            // The reflection call runs only on Mono, and only when both the internal type and the
            // method are found. In all other cases nothing happens.
            if (Type.GetType("Mono.Runtime") != null && system != null && change != null)
                change.Invoke(null, new[] { Activator.CreateInstance(system, true) });
        }
    }
}
