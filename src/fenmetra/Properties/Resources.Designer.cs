namespace fenmetra.Properties
{
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources
    {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new global::System.Resources.ResourceManager("fenmetra.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Drawing.Bitmap redzhuti
        {
            get
            {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("redzhuti")));
            }
        }

        internal static global::System.Drawing.Bitmap greenzhuti
        {
            get
            {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("greenzhuti")));
            }
        }

        internal static global::System.Drawing.Bitmap bluezhuti
        {
            get
            {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("bluezhuti")));
            }
        }

        internal static global::System.Drawing.Bitmap snowzhutj
        {
            get
            {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("snowzhutj")));
            }
        }

        internal static global::System.Drawing.Bitmap xkzhutj
        {
            get
            {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("xkzhutj")));
            }
        }
    }
}
