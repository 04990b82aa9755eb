/*
 * Final install step: when both password boxes match, it adds a row to the prefixed admin table
 * unless one with the same u1 already exists. It then sets the install entry in web.config to "1"
 * and redirects to a notice page that points on to the login page. ImageButton1 goes back to
 * setup2, and set_xml rewrites web.config on each call.
 */
using System;
using System.Configuration;
using System.Web;
using System.Web.Profile;
using System.Web.Security;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml;

public class install_setup3 : System.Web.UI.Page, IRequiresSessionState
{
    protected TextBox TextBox1;
    protected Label Label1;
    protected TextBox TextBox2;
    protected Label Label2;
    protected TextBox TextBox3;
    protected Label Label3;
    protected ImageButton ImageButton1;
    protected ImageButton ImageButton2;
    protected HtmlForm form1;

    protected new DefaultProfile Profile
    {
        get { return (DefaultProfile)this.Context.Profile; }
    }
    protected new HttpApplication ApplicationInstance
    {
        get { return this.Context.ApplicationInstance; }
    }

    //改写Config
    public void set_xml(string key, string value)
    {
        XmlDocument 配置文件对象 = new XmlDocument();
        string 文件路径 = HttpContext.Current.Request.PhysicalApplicationPath + "\\web.config";
        // The "?" is swapped for the key, so key "install" selects add[@key='install'].
        string 节点路径 = "/configuration/appSettings/add[@key='?']";
        配置文件对象.Load(文件路径);
        XmlNode nodeToModify = 配置文件对象.SelectSingleNode(节点路径.Replace("?", key));

        // This only edits an existing entry's value attribute, so the key must already be present
        // in appSettings.
        nodeToModify.Attributes["value"].InnerText = value;
        配置文件对象.Save(文件路径);
    }

    protected void ImageButton1_Click(object sender, ImageClickEventArgs e)
    {
        Response.Redirect("setup2.aspx");
    }

    private my_basic my_b = new my_basic();
    private my_conn my_c = new my_conn();

    protected void Page_Load(object sender, EventArgs e)
    {
    }
    protected void ImageButton2_Click(object sender, ImageClickEventArgs e)
    {
        if (TextBox2.Text == TextBox3.Text)
        {
            // The table name is the Prefix setting plus "admin", so a prefix of "x_" gives
            // x_admin. A count of zero means no row has this u1, so one is inserted.
            if (my_b.get_count("" + ConfigurationSettings.AppSettings["Prefix"].ToString() + "admin", "where u1='" + my_b.c_string(TextBox1.Text) + "'") == 0)
            {
                this.my_c.genxin("insert into " + ConfigurationSettings.AppSettings["Prefix"].ToString() + "admin (u1,u2) values('" + my_b.c_string(TextBox1.Text) + "','" + my_b.md5(TextBox3.Text) + "')");
            }
            // This runs even when the insert was skipped, so install is marked complete either
            // way.
            set_xml("install", "1");
            Response.Redirect("/admin/err.aspx?err=系统安装完成，正在跳转后台。！&errurl=" + my_b.tihuan("/admin/login.aspx", "&", "alravio123") + "");
        }
        else
        {
            // On a mismatch the page stays put, and nothing is written to the database or to
            // web.config.
            Label3.Text = "两次密码输入不一致";
        }
    }
}
