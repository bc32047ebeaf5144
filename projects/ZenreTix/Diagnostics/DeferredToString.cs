/*
 * Joins the string forms of the arguments on the first ToString call and returns that cached text
 * afterwards; null arguments add nothing.
 */
using System.Text;

namespace ZenreTix.Diagnostics
{
    public class DeferredToString
    {
        private string evaluatedString;
        private readonly object[] objects;
        public DeferredToString(params object[] args)
        {
            objects = args;
        }
        public override string ToString()
        {
            // Once the text is cached, later changes to the argument objects are no longer seen.
            if (evaluatedString == null)
            {
                StringBuilder sb = new StringBuilder(1000);
                foreach (object o in objects)
                {
                    sb.Append(o?.ToString());
                }
                evaluatedString = sb.ToString();
            }
            return evaluatedString;
        }
    }

}
