#pragma warning disable 1591

/// <summary>
///admin_shangchuan 的类
///</summary>
public partial class admin_shangchuan : global::System.Web.SessionState.IRequiresSessionState {
    /// <summary>
    ///Head1 控件。
    ///</summary>
    /// <remarks>
    ///自动生成的字段。
    ///若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    ///</remarks>
    protected global::System.Web.UI.HtmlControls.HtmlHead Head1;

    /// <summary>
    ///Yanz1 控件。
    ///</summary>
    /// <remarks>
    ///自动生成的字段。
    ///若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    ///</remarks>
    protected global::admin_yanz Yanz1;

    /// <summary>
    ///FileUpload1 控件。
    ///</summary>
    /// <remarks>
    ///自动生成的字段。
    ///若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    ///</remarks>
    protected global::System.Web.UI.WebControls.FileUpload FileUpload1;

    /// <summary>
    ///Literal1 控件。
    ///</summary>
    /// <remarks>
    ///自动生成的字段。
    ///若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    ///</remarks>
    protected global::System.Web.UI.WebControls.Literal Literal1;

    /// <summary>
    ///Button1 控件。
    ///</summary>
    /// <remarks>
    ///自动生成的字段。
    ///若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    ///</remarks>
    protected global::System.Web.UI.WebControls.Button Button1;

    /// <summary>
    ///form1 控件。
    ///</summary>
    /// <remarks>
    ///自动生成的字段。
    ///若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    ///</remarks>
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;

    /// <summary>
    ///Profile 属性。
    ///</summary>
    protected global::System.Web.Profile.DefaultProfile Profile {
        // Casts the request context's profile to the default profile type, so this works only
        // while the site uses the default profile class.
        get {
            // The value is read from the current request on each access and is not cached in the
            // page.
            return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }

    /// <summary>
    ///ApplicationInstance 属性。
    ///</summary>
    protected global::System.Web.HttpApplication ApplicationInstance {
        get {
            // This is read per access, so it always gives the instance serving the current
            // request.
            return this.Context.ApplicationInstance;
        }
    }
}

#pragma warning restore 1591
