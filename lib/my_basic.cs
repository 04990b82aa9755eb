/*
 * Shared page helpers: row counts through parameterized queries, hex MD5 hashing, plain text
 * replacement, and saving uploads after size and extension checks. Counts go through a my_conn
 * instance held by each helper object.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Web;
using System.Web.UI.WebControls;

/// <summary>
/// 常用方法
/// </summary>
public class my_basic
{
    my_conn my_c = new my_conn();
    //上传文件的大小上限（字节）与允许的扩展名
    int file_size = 1024 * 1024;
    string[] file_types = { ".jpg", ".jpeg", ".gif", ".png", ".bmp", ".flv", ".mp4", ".avi", ".wmv", ".swf", ".mp3", ".wma", ".wav", ".zip", ".rar", ".7z", ".txt", ".doc", ".docx", ".xls", ".xlsx", ".ppt", ".pdf" };

    //SQL单引号内的字符串
    public string c_string(string text)
    {
        return text.Replace("'", "''");
    }
    //表中符合 where 条件的行数，values 依次填入 where 中的 ? 参数
    public int get_count(string table, string where, params object[] values)
    {
        return Convert.ToInt32(my_c.get_scalar("select count(*) from " + table + " " + where, values));
    }
    public string md5(string text)
    {
        StringBuilder sb = new StringBuilder();
        foreach (byte b in MD5.Create().ComputeHash(Encoding.UTF8.GetBytes(text)))
        {
            // x2 gives two lowercase hex digits per byte, so the result is always 32 characters.
            sb.Append(b.ToString("x2"));
        }
        return sb.ToString();
    }
    public string tihuan(string text, string old_text, string new_text)
    {
        return text.Replace(old_text, new_text);
    }
    //上传到 url 目录：返回 "2" 没有文件或太大，"1" 类型不正确，否则返回保存的路径
    public string shangchuang(FileUpload file, string url)
    {
        // A file of exactly file_size (1 MB) still passes; one byte more returns "2".
        if (!file.HasFile || file.PostedFile.ContentLength > file_size)
        {
            return "2";
        }
        // Lowercasing lets .JPG match the list; a name without an extension matches nothing and
        // returns "1".
        string ext = Path.GetExtension(file.FileName).ToLower();
        if (Array.IndexOf(file_types, ext) < 0)
        {
            return "1";
        }
        Directory.CreateDirectory(HttpContext.Current.Server.MapPath(url));
        // Example: url "/up/" gives "/up/" plus 32 hex digits plus ext; the GUID name keeps
        // uploads from overwriting each other.
        string path = url.TrimEnd('/') + "/" + Guid.NewGuid().ToString("N") + ext;
        file.SaveAs(HttpContext.Current.Server.MapPath(path));
        return path;
    }
}
