/*
 * An ASP.NET page that requires session state, exposes the current context's profile and
 * application instance, and creates three helper objects in its constructor; its load handler does
 * nothing.
 */
using System;
using System.Web;
using System.Web.Profile;
using System.Web.Security;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public partial class comment : System.Web.UI.Page, IRequiresSessionState {
    /// <summary>
    /// The cast throws InvalidCastException if Context.Profile is not a DefaultProfile.
    /// </summary>
    protected new DefaultProfile Profile {
        get { return (DefaultProfile)Context.Profile; }
    }
    my_conn my_c;
    my_basic my_b;
    my_html my_h;

    protected new HttpApplication ApplicationInstance {
        get { return Context.ApplicationInstance; }
    }

    protected void Page_Load(object sender, EventArgs e) {
    }

    /// <summary>
    /// ASP.NET builds a new page object for each request, so each request gets fresh helpers.
    /// </summary>
    public comment() {
        my_c = new my_conn();
        my_b = new my_basic();
        my_h = new my_html();
    }
}
