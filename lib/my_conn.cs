/*
 * Runs SQL through the provider named in the conn connection string and reads tables from XML
 * files. genxin and get_scalar both go through run, which opens a new connection for each call and
 * disposes it afterwards.
 */
using System.Configuration;
using System.Data;
using System.Data.Common;
using System.Web;

/// <summary>
/// 数据库与XML读取：按 web.config 连接串 conn 的 providerName 打开数据库
/// </summary>
public class my_conn
{
    //执行语句
    public void genxin(string sql)
    {
        run(sql, false);
    }
    //返回第一行第一列，values 依次填入 ? 参数
    public object get_scalar(string sql, params object[] values)
    {
        return run(sql, true, values);
    }
    object run(string sql, bool scalar, params object[] values)
    {
        ConnectionStringSettings s = ConfigurationManager.ConnectionStrings["conn"];
        using (DbConnection conn = DbProviderFactories.GetFactory(s.ProviderName).CreateConnection())
        {
            conn.ConnectionString = s.ConnectionString;
            conn.Open();
            DbCommand cmd = conn.CreateCommand();
            cmd.CommandText = sql;
            // Parameters get no names and are added in order, so values must follow the order of
            // the ? marks.
            foreach (object v in values)
            {
                DbParameter p = cmd.CreateParameter();
                p.Value = v;
                cmd.Parameters.Add(p);
            }
            return scalar ? cmd.ExecuteScalar() : cmd.ExecuteNonQuery();
        }
    }
    //读取虚拟路径下的XML文件中的表
    public DataTable read_xml(string path, string table)
    {
        DataSet ds = new DataSet();
        ds.ReadXml(HttpContext.Current.Server.MapPath(path));
        // Returns null when the file holds no table of that name.
        return ds.Tables[table];
    }
}
