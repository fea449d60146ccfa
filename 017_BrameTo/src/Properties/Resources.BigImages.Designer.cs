namespace BrameTo.Properties {
    internal partial class Resources {
        
        /// <summary>
        ///   查找类似 （System.Resources.NoProperties）System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap big130 {
            get {
                object obj = ResourceManager.GetObject("big130", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 （System.Resources.NoProperties）System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap big131 {
            get {
                object obj = ResourceManager.GetObject("big131", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 （System.Resources.NoProperties）System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap big132 {
            get {
                object obj = ResourceManager.GetObject("big132", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 （System.Resources.NoProperties）System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap big133 {
            get {
                object obj = ResourceManager.GetObject("big133", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 （System.Resources.NoProperties）System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap big134 {
            get {
                object obj = ResourceManager.GetObject("big134", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 （System.Resources.NoProperties）System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap big135 {
            get {
                object obj = ResourceManager.GetObject("big135", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 （System.Resources.NoProperties）System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap big136 {
            get {
                object obj = ResourceManager.GetObject("big136", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 （System.Resources.NoProperties）System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap big137 {
            get {
                object obj = ResourceManager.GetObject("big137", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 （System.Resources.NoProperties）System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap big138 {
            get {
                object obj = ResourceManager.GetObject("big138", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 （System.Resources.NoProperties）System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap big139 {
            get {
                object obj = ResourceManager.GetObject("big139", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 （System.Resources.NoProperties）System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap big14 {
            get {
                object obj = ResourceManager.GetObject("big14", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 （System.Resources.NoProperties）System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap big140 {
            get {
                object obj = ResourceManager.GetObject("big140", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 （System.Resources.NoProperties）System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap big141 {
            get {
                object obj = ResourceManager.GetObject("big141", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 （System.Resources.NoProperties）System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap big142 {
            get {
                object obj = ResourceManager.GetObject("big142", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 （System.Resources.NoProperties）System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap big143 {
            get {
                object obj = ResourceManager.GetObject("big143", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 （System.Resources.NoProperties）System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap big144 {
            get {
                object obj = ResourceManager.GetObject("big144", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 （System.Resources.NoProperties）System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap big145 {
            get {
                object obj = ResourceManager.GetObject("big145", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 （System.Resources.NoProperties）System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap big146 {
            get {
                object obj = ResourceManager.GetObject("big146", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 （System.Resources.NoProperties）System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap big147 {
            get {
                object obj = ResourceManager.GetObject("big147", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 （System.Resources.NoProperties）System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap big148 {
            get {
                object obj = ResourceManager.GetObject("big148", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 （System.Resources.NoProperties）System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap big149 {
            get {
                object obj = ResourceManager.GetObject("big149", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 （System.Resources.NoProperties）System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap big15 {
            get {
                object obj = ResourceManager.GetObject("big15", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 （System.Resources.NoProperties）System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap big150 {
            get {
                object obj = ResourceManager.GetObject("big150", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 （System.Resources.NoProperties）System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap big151 {
            get {
                object obj = ResourceManager.GetObject("big151", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 （System.Resources.NoProperties）System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap big152 {
            get {
                object obj = ResourceManager.GetObject("big152", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 （System.Resources.NoProperties）System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap big153 {
            get {
                object obj = ResourceManager.GetObject("big153", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 （System.Resources.NoProperties）System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap big154 {
            get {
                object obj = ResourceManager.GetObject("big154", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 （System.Resources.NoProperties）System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap big155 {
            get {
                object obj = ResourceManager.GetObject("big155", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 （System.Resources.NoProperties）System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap big156 {
            get {
                object obj = ResourceManager.GetObject("big156", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 （System.Resources.NoProperties）System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap big157 {
            get {
                object obj = ResourceManager.GetObject("big157", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 （System.Resources.NoProperties）System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap big158 {
            get {
                object obj = ResourceManager.GetObject("big158", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 （System.Resources.NoProperties）System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap big159 {
            get {
                object obj = ResourceManager.GetObject("big159", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 （System.Resources.NoProperties）System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap big16 {
            get {
                object obj = ResourceManager.GetObject("big16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 （System.Resources.NoProperties）System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap big160 {
            get {
                object obj = ResourceManager.GetObject("big160", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 （System.Resources.NoProperties）System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap big161 {
            get {
                object obj = ResourceManager.GetObject("big161", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 （System.Resources.NoProperties）System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap big162 {
            get {
                object obj = ResourceManager.GetObject("big162", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 （System.Resources.NoProperties）System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap big163 {
            get {
                object obj = ResourceManager.GetObject("big163", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 （System.Resources.NoProperties）System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap big164 {
            get {
                object obj = ResourceManager.GetObject("big164", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 （System.Resources.NoProperties）System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap big165 {
            get {
                object obj = ResourceManager.GetObject("big165", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 （System.Resources.NoProperties）System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap big166 {
            get {
                object obj = ResourceManager.GetObject("big166", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 （System.Resources.NoProperties）System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap big167 {
            get {
                object obj = ResourceManager.GetObject("big167", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 （System.Resources.NoProperties）System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap big168 {
            get {
                object obj = ResourceManager.GetObject("big168", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 （System.Resources.NoProperties）System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap big169 {
            get {
                object obj = ResourceManager.GetObject("big169", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 （System.Resources.NoProperties）System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap big17 {
            get {
                object obj = ResourceManager.GetObject("big17", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 （System.Resources.NoProperties）System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap big170 {
            get {
                object obj = ResourceManager.GetObject("big170", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 （System.Resources.NoProperties）System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap big171 {
            get {
                object obj = ResourceManager.GetObject("big171", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 （System.Resources.NoProperties）System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap big172 {
            get {
                object obj = ResourceManager.GetObject("big172", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 （System.Resources.NoProperties）System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap big173 {
            get {
                object obj = ResourceManager.GetObject("big173", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 （System.Resources.NoProperties）System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap big174 {
            get {
                object obj = ResourceManager.GetObject("big174", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 （System.Resources.NoProperties）System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap big174_100 {
            get {
                object obj = ResourceManager.GetObject("big174_100", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 （System.Resources.NoProperties）System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap big175 {
            get {
                object obj = ResourceManager.GetObject("big175", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 （System.Resources.NoProperties）System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap big175_100 {
            get {
                object obj = ResourceManager.GetObject("big175_100", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 （System.Resources.NoProperties）System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap big176 {
            get {
                object obj = ResourceManager.GetObject("big176", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 （System.Resources.NoProperties）System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap big176_100 {
            get {
                object obj = ResourceManager.GetObject("big176_100", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 （System.Resources.NoProperties）System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap big177 {
            get {
                object obj = ResourceManager.GetObject("big177", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 （System.Resources.NoProperties）System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap big177_100 {
            get {
                object obj = ResourceManager.GetObject("big177_100", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 （System.Resources.NoProperties）System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap big178 {
            get {
                object obj = ResourceManager.GetObject("big178", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 （System.Resources.NoProperties）System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap big178_100 {
            get {
                object obj = ResourceManager.GetObject("big178_100", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 （System.Resources.NoProperties）System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap big179 {
            get {
                object obj = ResourceManager.GetObject("big179", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 （System.Resources.NoProperties）System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap big179_100 {
            get {
                object obj = ResourceManager.GetObject("big179_100", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 （System.Resources.NoProperties）System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap big18 {
            get {
                object obj = ResourceManager.GetObject("big18", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 （System.Resources.NoProperties）System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap big180 {
            get {
                object obj = ResourceManager.GetObject("big180", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 （System.Resources.NoProperties）System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap big180_100 {
            get {
                object obj = ResourceManager.GetObject("big180_100", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 （System.Resources.NoProperties）System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap big181 {
            get {
                object obj = ResourceManager.GetObject("big181", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 （System.Resources.NoProperties）System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap big181_100 {
            get {
                object obj = ResourceManager.GetObject("big181_100", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 （System.Resources.NoProperties）System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap big182 {
            get {
                object obj = ResourceManager.GetObject("big182", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 （System.Resources.NoProperties）System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap big182_100 {
            get {
                object obj = ResourceManager.GetObject("big182_100", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 （System.Resources.NoProperties）System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap big183 {
            get {
                object obj = ResourceManager.GetObject("big183", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 （System.Resources.NoProperties）System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap big183_100 {
            get {
                object obj = ResourceManager.GetObject("big183_100", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 （System.Resources.NoProperties）System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap big184 {
            get {
                object obj = ResourceManager.GetObject("big184", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 （System.Resources.NoProperties）System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap big184_100 {
            get {
                object obj = ResourceManager.GetObject("big184_100", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 （System.Resources.NoProperties）System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap big185 {
            get {
                object obj = ResourceManager.GetObject("big185", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 （System.Resources.NoProperties）System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap big185_100 {
            get {
                object obj = ResourceManager.GetObject("big185_100", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 （System.Resources.NoProperties）System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap big186 {
            get {
                object obj = ResourceManager.GetObject("big186", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 （System.Resources.NoProperties）System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap big186_100 {
            get {
                object obj = ResourceManager.GetObject("big186_100", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 （System.Resources.NoProperties）System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap big187 {
            get {
                object obj = ResourceManager.GetObject("big187", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 （System.Resources.NoProperties）System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap big187_100 {
            get {
                object obj = ResourceManager.GetObject("big187_100", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 （System.Resources.NoProperties）System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap big188 {
            get {
                object obj = ResourceManager.GetObject("big188", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 （System.Resources.NoProperties）System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap big188_100 {
            get {
                object obj = ResourceManager.GetObject("big188_100", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 （System.Resources.NoProperties）System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap big189 {
            get {
                object obj = ResourceManager.GetObject("big189", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 （System.Resources.NoProperties）System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap big189_100 {
            get {
                object obj = ResourceManager.GetObject("big189_100", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 （System.Resources.NoProperties）System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap big19 {
            get {
                object obj = ResourceManager.GetObject("big19", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 （System.Resources.NoProperties）System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap big190 {
            get {
                object obj = ResourceManager.GetObject("big190", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 （System.Resources.NoProperties）System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap big190_100 {
            get {
                object obj = ResourceManager.GetObject("big190_100", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 （System.Resources.NoProperties）System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap big191 {
            get {
                object obj = ResourceManager.GetObject("big191", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 （System.Resources.NoProperties）System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap big191_100 {
            get {
                object obj = ResourceManager.GetObject("big191_100", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 （System.Resources.NoProperties）System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap big192 {
            get {
                object obj = ResourceManager.GetObject("big192", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 （System.Resources.NoProperties）System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap big192_100 {
            get {
                object obj = ResourceManager.GetObject("big192_100", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 （System.Resources.NoProperties）System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap big193 {
            get {
                object obj = ResourceManager.GetObject("big193", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 （System.Resources.NoProperties）System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap big193_100 {
            get {
                object obj = ResourceManager.GetObject("big193_100", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 （System.Resources.NoProperties）System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap big194 {
            get {
                object obj = ResourceManager.GetObject("big194", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 （System.Resources.NoProperties）System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap big194_100 {
            get {
                object obj = ResourceManager.GetObject("big194_100", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 （System.Resources.NoProperties）System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap big195 {
            get {
                object obj = ResourceManager.GetObject("big195", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 （System.Resources.NoProperties）System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap big195_100 {
            get {
                object obj = ResourceManager.GetObject("big195_100", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 （System.Resources.NoProperties）System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap big196 {
            get {
                object obj = ResourceManager.GetObject("big196", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 （System.Resources.NoProperties）System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap big196_100 {
            get {
                object obj = ResourceManager.GetObject("big196_100", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 （System.Resources.NoProperties）System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap big197 {
            get {
                object obj = ResourceManager.GetObject("big197", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 （System.Resources.NoProperties）System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap big197_100 {
            get {
                object obj = ResourceManager.GetObject("big197_100", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 （System.Resources.NoProperties）System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap big198 {
            get {
                object obj = ResourceManager.GetObject("big198", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 （System.Resources.NoProperties）System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap big198_100 {
            get {
                object obj = ResourceManager.GetObject("big198_100", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 （System.Resources.NoProperties）System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap big199 {
            get {
                object obj = ResourceManager.GetObject("big199", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 （System.Resources.NoProperties）System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap big199_100 {
            get {
                object obj = ResourceManager.GetObject("big199_100", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 （System.Resources.NoProperties）System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap big2 {
            get {
                object obj = ResourceManager.GetObject("big2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 （System.Resources.NoProperties）System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap big20 {
            get {
                object obj = ResourceManager.GetObject("big20", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 （System.Resources.NoProperties）System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap big200 {
            get {
                object obj = ResourceManager.GetObject("big200", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 （System.Resources.NoProperties）System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap big200_100 {
            get {
                object obj = ResourceManager.GetObject("big200_100", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 （System.Resources.NoProperties）System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap big201 {
            get {
                object obj = ResourceManager.GetObject("big201", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 （System.Resources.NoProperties）System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap big201_100 {
            get {
                object obj = ResourceManager.GetObject("big201_100", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 （System.Resources.NoProperties）System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap big21 {
            get {
                object obj = ResourceManager.GetObject("big21", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 （System.Resources.NoProperties）System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap big22 {
            get {
                object obj = ResourceManager.GetObject("big22", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 （System.Resources.NoProperties）System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap big23 {
            get {
                object obj = ResourceManager.GetObject("big23", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 （System.Resources.NoProperties）System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap big24 {
            get {
                object obj = ResourceManager.GetObject("big24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 （System.Resources.NoProperties）System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap big25 {
            get {
                object obj = ResourceManager.GetObject("big25", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 （System.Resources.NoProperties）System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap big26 {
            get {
                object obj = ResourceManager.GetObject("big26", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 （System.Resources.NoProperties）System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap big27 {
            get {
                object obj = ResourceManager.GetObject("big27", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 （System.Resources.NoProperties）System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap big28 {
            get {
                object obj = ResourceManager.GetObject("big28", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 （System.Resources.NoProperties）System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap big29 {
            get {
                object obj = ResourceManager.GetObject("big29", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 （System.Resources.NoProperties）System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap big3 {
            get {
                object obj = ResourceManager.GetObject("big3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 （System.Resources.NoProperties）System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap big30 {
            get {
                object obj = ResourceManager.GetObject("big30", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 （System.Resources.NoProperties）System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap big31 {
            get {
                object obj = ResourceManager.GetObject("big31", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 （System.Resources.NoProperties）System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap big32 {
            get {
                object obj = ResourceManager.GetObject("big32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 （System.Resources.NoProperties）System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap big33 {
            get {
                object obj = ResourceManager.GetObject("big33", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 （System.Resources.NoProperties）System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap big34 {
            get {
                object obj = ResourceManager.GetObject("big34", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 （System.Resources.NoProperties）System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap big35 {
            get {
                object obj = ResourceManager.GetObject("big35", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 （System.Resources.NoProperties）System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap big36 {
            get {
                object obj = ResourceManager.GetObject("big36", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 （System.Resources.NoProperties）System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap big37 {
            get {
                object obj = ResourceManager.GetObject("big37", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 （System.Resources.NoProperties）System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap big38 {
            get {
                object obj = ResourceManager.GetObject("big38", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 （System.Resources.NoProperties）System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap big39 {
            get {
                object obj = ResourceManager.GetObject("big39", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 （System.Resources.NoProperties）System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap big4 {
            get {
                object obj = ResourceManager.GetObject("big4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 （System.Resources.NoProperties）System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap big40 {
            get {
                object obj = ResourceManager.GetObject("big40", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 （System.Resources.NoProperties）System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap big41 {
            get {
                object obj = ResourceManager.GetObject("big41", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 （System.Resources.NoProperties）System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap big42 {
            get {
                object obj = ResourceManager.GetObject("big42", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 （System.Resources.NoProperties）System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap big43 {
            get {
                object obj = ResourceManager.GetObject("big43", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 （System.Resources.NoProperties）System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap big44 {
            get {
                object obj = ResourceManager.GetObject("big44", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 （System.Resources.NoProperties）System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap big45 {
            get {
                object obj = ResourceManager.GetObject("big45", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 （System.Resources.NoProperties）System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap big46 {
            get {
                object obj = ResourceManager.GetObject("big46", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 （System.Resources.NoProperties）System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap big47 {
            get {
                object obj = ResourceManager.GetObject("big47", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 （System.Resources.NoProperties）System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap big48 {
            get {
                object obj = ResourceManager.GetObject("big48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 （System.Resources.NoProperties）System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap big49 {
            get {
                object obj = ResourceManager.GetObject("big49", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 （System.Resources.NoProperties）System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap big5 {
            get {
                object obj = ResourceManager.GetObject("big5", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 （System.Resources.NoProperties）System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap big50 {
            get {
                object obj = ResourceManager.GetObject("big50", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 （System.Resources.NoProperties）System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap big51 {
            get {
                object obj = ResourceManager.GetObject("big51", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 （System.Resources.NoProperties）System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap big52 {
            get {
                object obj = ResourceManager.GetObject("big52", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 （System.Resources.NoProperties）System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap big53 {
            get {
                object obj = ResourceManager.GetObject("big53", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 （System.Resources.NoProperties）System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap big54 {
            get {
                object obj = ResourceManager.GetObject("big54", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 （System.Resources.NoProperties）System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap big55 {
            get {
                object obj = ResourceManager.GetObject("big55", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 （System.Resources.NoProperties）System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap big56 {
            get {
                object obj = ResourceManager.GetObject("big56", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 （System.Resources.NoProperties）System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap big57 {
            get {
                object obj = ResourceManager.GetObject("big57", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 （System.Resources.NoProperties）System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap big58 {
            get {
                object obj = ResourceManager.GetObject("big58", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 （System.Resources.NoProperties）System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap big59 {
            get {
                object obj = ResourceManager.GetObject("big59", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 （System.Resources.NoProperties）System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap big6 {
            get {
                object obj = ResourceManager.GetObject("big6", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 （System.Resources.NoProperties）System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap big60 {
            get {
                object obj = ResourceManager.GetObject("big60", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 （System.Resources.NoProperties）System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap big61 {
            get {
                object obj = ResourceManager.GetObject("big61", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 （System.Resources.NoProperties）System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap big62 {
            get {
                object obj = ResourceManager.GetObject("big62", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 （System.Resources.NoProperties）System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap big63 {
            get {
                object obj = ResourceManager.GetObject("big63", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 （System.Resources.NoProperties）System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap big64 {
            get {
                object obj = ResourceManager.GetObject("big64", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 （System.Resources.NoProperties）System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap big65 {
            get {
                object obj = ResourceManager.GetObject("big65", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 （System.Resources.NoProperties）System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap big66 {
            get {
                object obj = ResourceManager.GetObject("big66", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 （System.Resources.NoProperties）System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap big67 {
            get {
                object obj = ResourceManager.GetObject("big67", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 （System.Resources.NoProperties）System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap big68 {
            get {
                object obj = ResourceManager.GetObject("big68", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 （System.Resources.NoProperties）System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap big69 {
            get {
                object obj = ResourceManager.GetObject("big69", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 （System.Resources.NoProperties）System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap big7 {
            get {
                object obj = ResourceManager.GetObject("big7", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 （System.Resources.NoProperties）System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap big70 {
            get {
                object obj = ResourceManager.GetObject("big70", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 （System.Resources.NoProperties）System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap big71 {
            get {
                object obj = ResourceManager.GetObject("big71", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 （System.Resources.NoProperties）System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap big72 {
            get {
                object obj = ResourceManager.GetObject("big72", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 （System.Resources.NoProperties）System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap big73 {
            get {
                object obj = ResourceManager.GetObject("big73", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 （System.Resources.NoProperties）System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap big74 {
            get {
                object obj = ResourceManager.GetObject("big74", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 （System.Resources.NoProperties）System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap big75 {
            get {
                object obj = ResourceManager.GetObject("big75", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 （System.Resources.NoProperties）System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap big76 {
            get {
                object obj = ResourceManager.GetObject("big76", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
