/*
 * Adds the ENUM_ key prefix and an entry-assembly resource manager to EnumDescriptor.
 */
using System;
using System.Reflection;
using System.Resources;

using Ralbevel.Common;

namespace SPPBusinessProcess
{
    public class SPPEnumDescriptor : EnumDescriptor
    {
        public SPPEnumDescriptor(Type myType)
            : base(myType)
        {
            myVal = myType;
            PrefixKey = "ENUM_";
            Assembly myAssembly = Assembly.GetEntryAssembly();

            // GetEntryAssembly returns null when the process entry point is unmanaged, and resmgr
            // then keeps whatever value it already held.
            if (myAssembly != null)
            {
                resmgr = new ResourceManager("Ralbevel.Forms.SFG", myAssembly);
            }
        }
    }
}
