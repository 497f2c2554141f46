/*
 * Adds ten paragraph elements reading "Test" to the form during Init, then during Load writes
 * every control in the page's tree to the trace log, one line per control, indented four dashes
 * per nesting level.
 */
using System;

namespace BasicAspx2
{
    public partial class Default : System.Web.UI.Page
    {
        protected void Page_Init(object sender, EventArgs e)
        {
            for (int i = 0; i < 10; i++)
            {
                System.Web.UI.HtmlControls.HtmlGenericControl node = new System.Web.UI.HtmlControls.HtmlGenericControl("p");
                node.InnerHtml = "Test";
                // Adding these during Init puts them in the tree before Load traces it.
                this.form1.Controls.Add(node);
            }
            Trace.Write("Hello from code");
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            TraceControlTree(this.Controls, 0);
        }

        protected void TraceControlTree(System.Web.UI.ControlCollection controls, int depth)
        {
            foreach (System.Web.UI.Control control in controls)
            {
                // For example, depth 2 gives eight dashes, then '>', then the control's type name.
                Trace.Write(
                    (new string('-', depth * 4)) +
                    '>' +
                    control.GetType().ToString()
                );
                if (control.Controls != null)
                    TraceControlTree(control.Controls, depth + 1);
            }
        }
    }
}
