/*
 * Shows the err query text HTML-encoded, followed by a meta refresh that opens errurl after three
 * seconds.
 */
using System;
using System.Web;
using System.Web.UI.WebControls;

/// <summary>
/// 提示页：显示 err，稍后转到 errurl（alravio123 还原为 &amp;）
/// </summary>
public partial class admin_err : System.Web.UI.Page
{
    protected Literal Literal1;
    my_basic my_b = new my_basic();
    protected void Page_Load(object sender, EventArgs e)
    {
        // Appending an empty string turns a missing errurl into empty text before the replace
        // runs.
        string url = my_b.tihuan(Request.QueryString["errurl"] + "", "alravio123", "&");
        Literal1.Text = HttpUtility.HtmlEncode(Request.QueryString["err"]) + "<meta http-equiv=\"refresh\" content=\"3;url=" + HttpUtility.HtmlAttributeEncode(url) + "\" />";
    }
}
