using System;
using System.Text.RegularExpressions;

namespace NORDABEX.BE
{
    /// <summary>
    /// Command Line Arguments
    /// </summary>		
    public class Arguments
    {
        // Variables
        private System.Collections.Specialized.StringDictionary Parameters;

        // Constructor
        public Arguments(string[] Args)
        {
            Parameters = new System.Collections.Specialized.StringDictionary();
            // Prefixes "-", "--" and "/" and separators "=" and ":" all split; at most 3 parts, so
            // "/p:a:b" gives value "a:b".
            Regex Spliter = new Regex(@"^-{1,2}|^/|=|:",
                RegexOptions.IgnoreCase | RegexOptions.Compiled);

            // Strips one optional leading and one optional trailing quote; they need not match.
            Regex Remover = new Regex(@"^['""]?(.*?)['""]?$",
                RegexOptions.IgnoreCase | RegexOptions.Compiled);

            string Parameter = null;
            string[] Parts;

            // Valid parameters forms:
            // {-,/,--}param{ ,=,:}((",')value(",'))
            // Examples: 
            // -param1 value1 --param2 /param3:"Test-:-work" 
            //   /param4=happy -param5 '--=nice=--'
            foreach (string Txt in Args)
            {
                // Try to split the string.
                Parts = Spliter.Split(Txt, 3);
                switch (Parts.Length)
                {
                    // Found a value (for the last parameter 
                    // found (space separator))
					case 1:
						// A bare value with no pending parameter is dropped.
						if (Parameter != null)
						{
							// The first occurrence wins; a repeated parameter keeps its earlier
							// value.
							if (!Parameters.ContainsKey(Parameter))
							{
								Parts[0] = 
									Remover.Replace(Parts[0], "$1");

								Parameters.Add(Parameter, Parts[0]);
							}
							Parameter = null;
						}
						break;
                    // Found a parameter (for the first parameter 
                    // found (space separator))
                    case 2:
                        // The previous parameter had no value, so it becomes the flag "true".
                        if (Parameter != null)
						{
							if (!Parameters.ContainsKey(Parameter))
							{
								Parameters.Add(Parameter, "true");
							}
						}
                        // Parts[0] is the empty text before the prefix, so Parts[1] is the name.
                        Parameter = Parts[1];
                        break;
                    // Parameter with enclosed value
                    case 3:
                        if (Parameter != null)
						{
							if (!Parameters.ContainsKey(Parameter))
							{
								Parameters.Add(Parameter, "true");
							}
						}
                        Parameter = Parts[1];
                        // Remove possible enclosing characters (",')
                        if (!Parameters.ContainsKey(Parameter))
						{
							Parts[2] = 
								Remover.Replace(Parts[2], "$1");
							Parameters.Add(Parameter, Parts[2]);
						}
                        Parameter = null;
                        break;
                }
            }
            // In case a parameter is still waiting
            if (Parameter != null)
            {
				// A trailing parameter with no value is a flag set to "true".
				if (!Parameters.ContainsKey(Parameter))
				{
					Parameters.Add(Parameter, "true");
				}
            }
        }
        // Retrieve a parameter value if it exists 
        public string this[string param]
        {
            get
            {
                // StringDictionary is case-insensitive and returns null for an absent key.
                return Parameters[param];
            }
        }
    }
}
