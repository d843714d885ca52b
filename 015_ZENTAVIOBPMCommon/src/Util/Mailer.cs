/*
 * Provides StringTemplate, which fills "@@name@@" placeholders by plain string replacement.
 */
using System;

namespace ZENTAVIO.BPM.Common.Util
{
    public class Mailer 
    {
        public class StringTemplate 
        {
            protected String _tmpl;
            public StringTemplate(String tmpl)
            {
                _tmpl = tmpl;
            }

            public String this[String varName]
            {
                set
                {
                    // Each assignment replaces every occurrence at once, so t["name"] = "Ann"
                    // turns "Hi @@name@@" into "Hi Ann"; unknown names leave the text unchanged.
                    _tmpl = _tmpl.Replace("@@" + varName + "@@", value);
                }
            }

            public override string ToString()
            {
                return _tmpl;
            }
        }
    }
}
