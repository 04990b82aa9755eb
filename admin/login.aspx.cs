/*
 * Checks the typed name and password against the prefixed admin table; on a match the name goes
 * into Session["admin"], which the admin check control reads.
 */
using System;
using System.Configuration;
using System.Web.UI.WebControls;

/// <summary>
/// 管理员登录：用户名与密码的MD5对上 admin 表时记入 Session["admin"]
/// </summary>
public partial class admin_login : System.Web.UI.Page
{
    protected TextBox TextBox1;
    protected TextBox TextBox2;
    protected Label Label1;
    my_basic my_b = new my_basic();
    protected void Button1_Click(object sender, EventArgs e)
    {
        // u2 must hold the lowercase hex MD5 of the password, the form that md5 returns.
        if (my_b.get_count(ConfigurationSettings.AppSettings["Prefix"] + "admin", "where u1=? and u2=?", TextBox1.Text, my_b.md5(TextBox2.Text)) > 0)
        {
            Session["admin"] = TextBox1.Text;
            Label1.Text = "登录成功";
        }
        else
        {
            Label1.Text = "用户名或密码错误";
        }
    }
}
