namespace Visual_Start_Meteoclimatic {
    
    
    /// <summary>
    ///   Clase de recurso fuertemente tipado para buscar imágenes de Recursos.resx.
    /// </summary>
    internal class Recursos {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        /// <summary>
        ///   Devuelve la instancia de ResourceManager almacenada en caché utilizada por esta clase.
        /// </summary>
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("Visual_Start_Meteoclimatic.Recursos", typeof(Recursos).Assembly);
                }
                return resourceMan;
            }
        }
        
        internal static System.Drawing.Bitmap Dibujo1 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Dibujo1")));
            }
        }
        
        internal static System.Drawing.Bitmap Dibujo2 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Dibujo2")));
            }
        }
        
        internal static System.Drawing.Bitmap Dibujo4 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Dibujo4")));
            }
        }
        
        internal static System.Drawing.Bitmap movi {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("movi")));
            }
        }
    }
}
