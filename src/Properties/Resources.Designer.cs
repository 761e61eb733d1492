namespace MI610ThirdEdition.Properties {
    using System;

    /// <summary>
    /// Strongly typed access to Resources.resx.
    /// </summary>
    internal class Resources {

        private static global::System.Resources.ResourceManager resourceMan;

        internal Resources() {
        }

        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("MI610ThirdEdition.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        /// <summary>
        /// The software name shown in window titles and the About dialog.
        /// </summary>
        internal static string mStrSoftwareName {
            get {
                return ResourceManager.GetString("mStrSoftwareName");
            }
        }

        /// <summary>
        /// The software version.
        /// </summary>
        internal static string mStrVersion {
            get {
                return ResourceManager.GetString("mStrVersion");
            }
        }
    }
}
