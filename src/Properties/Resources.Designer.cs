namespace Komisyonum.Properties
{
    /// <summary>
    /// A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new global::System.Resources.ResourceManager("Komisyonum.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Drawing.Bitmap iconfinder_trash_4341321_120557
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("iconfinder_trash_4341321_120557"); }
        }

        internal static global::System.Drawing.Bitmap _1486485588_add_create_new_math_sign_cross_plus_81186
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("_1486485588_add_create_new_math_sign_cross_plus_81186"); }
        }

        internal static global::System.Drawing.Bitmap _8ed7e803_ddbd_4efa_b982_f3a45d1e9ad3
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("_8ed7e803_ddbd_4efa_b982_f3a45d1e9ad3"); }
        }

        internal static global::System.Drawing.Bitmap button_exit_15724
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("button_exit_15724"); }
        }
    }
}
