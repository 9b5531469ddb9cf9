using System;
using Microsoft.Win32;

namespace Visual_Start_Meteoclimatic
{
    // Los valores de la configuración, en el registro del usuario bajo una sola clave.
    public class Registre
    {
        const string clave = "Software\\Visual Start Meteoclimatic";

        // El registro de Windows no distingue mayúsculas en los nombres y el de Mono sí:
        // se busca el nombre ya guardado sin distinguirlas ("Password1" y "password1").
        private string Nombre(RegistryKey k, string nombre)
        {
            foreach (string n in k.GetValueNames())
                if (String.Equals(n, nombre, StringComparison.OrdinalIgnoreCase)) return n;
            return nombre;
        }
        public object Read(string nombre)
        {
            using (RegistryKey k = Registry.CurrentUser.OpenSubKey(clave))
                return k == null ? null : k.GetValue(Nombre(k, nombre));
        }
        public void Write(string nombre, object valor)
        {
            using (RegistryKey k = Registry.CurrentUser.CreateSubKey(clave))
                k.SetValue(Nombre(k, nombre), valor);
        }
    }
}
