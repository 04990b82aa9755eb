/*
 * Runs an admin upload popup: first load lists the five configured values u6 to u10 from
 * web_config.xml, and submit picks one by the Extension query value and passes it with the upload
 * control to my_b.shangchuang. The page then shows that call's error code as text, or fills the
 * opener's field named by editname and closes the window.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.OleDb;
using System.Security.Cryptography;

public partial class admin_shangchuan : System.Web.UI.Page
{
	my_basic my_b = new my_basic();
	my_conn my_c = new my_conn();
	DataTable dt = new DataTable();
	string file_type = "";
	int file_size = 1024 * 1024;
	protected void Page_Load(object sender, EventArgs e)
	{
		if (!Page.IsPostBack)
		{
			dt = my_c.read_xml("/upfile/data/web_config.xml", "web_config");
			Literal1.Text = "图片：" + dt.Rows[0]["u6"].ToString() + "<br>视频：" + dt.Rows[0]["u7"].ToString() + "<br>音频：" + dt.Rows[0]["u8"].ToString() + "<br>软件：" + dt.Rows[0]["u9"].ToString() + "<br>其它：" + dt.Rows[0]["u10"].ToString();
			
			try
			{
				// A missing file_type key makes ToString throw on null, and the empty catch leaves
				// the field as "".
				file_type = Request.QueryString["file_type"].ToString();
			}
			catch
			{
			}
		}
	}
	protected void Button1_Click(object sender, EventArgs e)
	{
		dt = my_c.read_xml("/upfile/data/web_config.xml", "web_config");
		
		try
		{
			file_type = Request.QueryString["file_type"].ToString();
		}
		catch
		{
		}
		// Falls back to u6 (images) when Extension matches none of the five labels, or when it is
		// absent and the null ToString lands in the catch.
		string file_u = "u6";
		try
		{
			if (my_b.c_string(Request.QueryString["Extension"].ToString()) == "图片")
			{
				file_u = "u6";
			}
			else if (my_b.c_string(Request.QueryString["Extension"].ToString()) == "视频")
			{
				file_u = "u7";
			}
			else if (my_b.c_string(Request.QueryString["Extension"].ToString()) == "音频")
			{
				file_u = "u8";
			}
			else if (my_b.c_string(Request.QueryString["Extension"].ToString()) == "软件")
			{
				file_u = "u9";
			}
			else if (my_b.c_string(Request.QueryString["Extension"].ToString()) == "其它")
			{
				file_u = "u10";
			}
		}
		catch
		{
			file_u = "u6";
		}
		string file_url = dt.Rows[0][file_u].ToString();
		string up_result = my_b.shangchuang(FileUpload1, file_url);
		// "1" and "2" are error codes; any other returned string becomes the opener field's value.
		if (up_result == "1")
		{
			Literal1.Text = "文件类型不正确";
			return;
		}
		else if (up_result == "2")
		{
			Literal1.Text = "文件太大或者不存在";
			return;
		}
		// Both values are placed inside single-quoted script strings, so they are escaped with
		// JavaScriptStringEncode.
		Response.Write("<script language='javascript'>window.opener.document.all('" + HttpUtility.JavaScriptStringEncode(Request.QueryString["editname"].ToString()) + "').value='" + HttpUtility.JavaScriptStringEncode(up_result) + "';alert('上传成功');window.close();</script>");
	}
}
