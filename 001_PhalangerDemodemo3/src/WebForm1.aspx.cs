/*
 * Runs a page that loads a PHP script and calls two of its functions: on every load it writes the
 * result of SayHello, and the add button sends both text boxes to Sum.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using PHP.Core;

namespace PhalangerDemo.demo3
{
    public partial class WebForm1 : System.Web.UI.Page
    {
        ScriptContext phpContext;

        public WebForm1()
        {
            phpContext = ScriptContext.CurrentContext;
            // Included in the constructor, before Page_Load or the click handler call the script.
            phpContext.Include("Fun.php", true);
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            //call of PHP method
            String x = phpContext.Call("SayHello").ToString();
            // A leading "&" is dropped before output.
            Response.Write(x.StartsWith("&") ? x.Substring(1) : x);
        }

        protected void btnAdd_Click(object sender, EventArgs e)
        {
            //invoke php method
            object num1 = txtNum1.Text;
            object num2 = txtNum2.Text;
            String result = phpContext.Call("Sum", num1, num2).ToString();
            txtRes.Text = result.StartsWith("&") ? result.Substring(1) : result;
        }
    }
}
