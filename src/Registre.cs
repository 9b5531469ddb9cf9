using System;
using Microsoft.Win32;

namespace Visual_Start_Meteoclimatic
{
    // The settings, in the current user's registry under one key.
    public class Registre
    {
        const string clave = "Software\\Visual Start Meteoclimatic";

        // Names in the Windows registry ignore case and Mono's registry does not, so the name
        // already saved is looked up without regard to case ("Password1" and "password1").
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
