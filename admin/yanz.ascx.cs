/*
 * Redirects to the admin login page whenever Session["admin"] is unset, on each page that hosts
 * this control.
 */
using System;

/// <summary>
/// 后台验证：未登录的管理员转到登录页
/// </summary>
public partial class admin_yanz : System.Web.UI.UserControl
{
    protected void Page_Load(object sender, EventArgs e)
    {
        if (Session["admin"] == null)
        {
            Response.Redirect("/admin/login.aspx");
        }
    }
}
