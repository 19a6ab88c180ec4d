/*
 * Returns the type of the project's Resources class as a reflection Type.
 */
#region Using Directives
using System;
using System.Resources;

using ValdeRix.Properties;
#endregion

namespace ValdeRix
{
    public class ResGet
    {
        public static Type ResObType
        {
            get { return typeof(Resources); }
        }
    }
}
