/*
 * Keeps one settings row in the database and checks or changes an encrypted admin password stored
 * in that row. The caller sets the instance properties, then calls GuardarConfiguracion, which
 * writes them onto the first configuracion row or creates that row with ID 1 when the table is
 * empty. Each static method opens its own RespaldoEntities context from SqlHelper's connection
 * string, so no state is shared between calls. The password checks read PasswordAdmin through
 * GetPasswordDesdeBaseDatos and compare the input only after passing it through
 * StringHelpers.Encrypt.
 */
using System;
using System.Linq;
using Respaldo.Datos;
using Respaldo.Licencia;
using System.Threading;
using Recursos.Traduccion;
using fs = System.IO.File;

namespace Respaldo
{
    public class Configuracion
    {
        #region atributos
        private int tiempo;    

        private int configuracionID;       
        private byte mostrarConfiguracion;      
        private string servidor;     
        private string usuario;     
        /// <summary>
        /// This settings password is copied to the row exactly as given; only PasswordAdmin goes
        /// through StringHelpers.Encrypt.
        /// </summary>
        private string password;        
        private string estado;
        #endregion
        #region constructor
        public Configuracion()
        {
            // This sets the culture of the calling thread, not just this object, so it affects all
            // later parsing and formatting on that thread.
            Thread.CurrentThread.CurrentCulture = IdiomaActual.Idioma;
            Thread.CurrentThread.CurrentUICulture = IdiomaActual.Idioma;
        }
        #endregion
        #region get y set
        public int Tiempo
        {
            get { return tiempo; }
            set { tiempo = value; }
        }
        
        public int ConfiguracionID
        {
            get { return configuracionID; }
            set { configuracionID = value; }
        }

        public byte MostrarConfiguracion
        {
            get { return mostrarConfiguracion; }
            set { mostrarConfiguracion = value; }
        }

        public string Servidor
        {
            get { return servidor; }
            set { servidor = value; }
        }

        public string Usuario
        {
            get { return usuario; }
            set { usuario = value; }
        }

        public string Password
        {
            get { return password; }
            set { password = value; }
        }

        public string Estado
        {
            get { return estado; }
            set { estado = value; }
        }
        #endregion
        #region metodos
        public void GuardarConfiguracion()
        {
            using (RespaldoEntities contexto = new RespaldoEntities(SqlHelper.GetCadenaConexion()))
            {

                configuracion configuracion;
                // An empty table gets a new row with ID 1. Otherwise the first row is overwritten
                // and its ID is forced to 1, so the table is expected to hold a single settings
                // row. PasswordAdmin is not assigned on either path, so saving settings leaves an
                // existing admin password unchanged.
                if (contexto.configuracion.Count() < 1)
                {
                     configuracion = new configuracion();
                     configuracion.ConfiguracionID = 1;
                    configuracion.Servidor = Servidor;
                    configuracion.Usuario = Usuario;
                    configuracion.Password = Password;
                    configuracion.Tiempo = Tiempo;
                    configuracion.Estado = Estado;
                    configuracion.MostrarConfiguracion = MostrarConfiguracion;

                    contexto.configuracion.AddObject(configuracion);
                }
                else
                {

                    // There is no ordering, so this relies on the table holding only one row.
                    configuracion = contexto.configuracion.FirstOrDefault();
                     configuracion.ConfiguracionID = 1;
                     configuracion.Servidor=Servidor;
                     configuracion.Usuario=Usuario;
                     configuracion.Tiempo=Tiempo;
                     configuracion.Password=Password;
                     configuracion.Estado=Estado;
                     configuracion.MostrarConfiguracion = MostrarConfiguracion;
                }

                // A single call persists either the insert or the update made above.
                contexto.SaveChanges();
            }
        }

        public static configuracion GetConfiguracion()
        {
            using (RespaldoEntities contexto = new RespaldoEntities(SqlHelper.GetCadenaConexion()))
            {

                // Returns null when the table is empty. The entity is used after its context has
                // been disposed.
                return contexto.configuracion.FirstOrDefault();
            }         
        }

        /// <summary>
        /// comprueba si el password es correcto
        /// </summary>
        /// <param name="password"></param>
        /// <returns></returns>
        public static bool EsCorrectoPassword(string password)
        {
            // A null result means no settings row exists, and that fails the check even for empty
            // input.
            string passwordActaul = GetPasswordDesdeBaseDatos();
            if (passwordActaul == null)
                return false;
            // An empty stored password accepts only empty input without encrypting it. For
            // example, stored "" and input "" return true before Encrypt is ever called.
            if(passwordActaul=="" && password=="")
                return true;

            string encript;
            encript = StringHelpers.Encrypt(password);

            if (encript == passwordActaul)
                return true;
            return false;
        }

        /// <summary>
        /// The checks run in a fixed order: retyped mismatch, then empty new password, then the old
        /// password. For example, new "a", retyped "b" returns PasswordNoCoinciden whatever
        /// passAnterior is. On every return path mensaje is either an error text or "".
        /// </summary>
        public static bool CoincidenPassword(string passAnterior,string passNuevo,string passRetecleado,out string mensaje)
        {
            //si no son iguales
            if (passNuevo != passRetecleado)
            {
                mensaje = CambiarPasswordUserControl.PasswordNoCoinciden;

                return false;
            }//si el nuevo password es vacio
            else if(passNuevo=="")
            {
                mensaje =CambiarPasswordUserControl.PasswordVacio;

                return false;
            }
            //comprobar si el viejo es igual al del sistema
            else
            {
                //comprobar password antaerio coincide
                string passwordEncriptado = GetPasswordDesdeBaseDatos();
                // When no row exists the stored value is null, not "". Neither empty-string branch
                // matches in that case, so control falls through to the encrypted comparison.
                if (passwordEncriptado == "" && passAnterior == "")
                {
                    mensaje = "";
                   
                    return true;
                }
                else if (passwordEncriptado == "" && passAnterior != "")
                {
                    mensaje = CambiarPasswordUserControl.PasswordAnteriorNoCoincide;
                    return false;
                }

                string encript;
                encript = StringHelpers.Encrypt(passAnterior);
                if (encript == passwordEncriptado)
                    {
                        mensaje = "";
                        return true;
                    }
                    else
                    {
                        mensaje = CambiarPasswordUserControl.PasswordAnteriorNoCoincide;
                        return false;
                    }
                
            }

        }

        private static string GetPasswordDesdeBaseDatos()
        {
            using (RespaldoEntities contexto = new RespaldoEntities(SqlHelper.GetCadenaConexion()))
            {
                // The first query only tests for a missing row. The second query reads the value.
                if (contexto.configuracion.FirstOrDefault()==null)
                    return null;

                string s=contexto.configuracion.FirstOrDefault().PasswordAdmin;

                // A stored null is mapped to "". Callers can then tell "no row" (null) apart from
                // "row without a password" ("").
                if (s == null)
                    return "";

                return s;
                
            }
        }

        /// <summary>
        /// Encrypts the given password and stores it as PasswordAdmin. If the table is empty, this
        /// creates the single row with ID 1. The other settings columns are not assigned here.
        /// </summary>
        public static void CambiaPassword(string passWord)
        {
            
            using (RespaldoEntities contexto = new RespaldoEntities(SqlHelper.GetCadenaConexion()))
            {
                string passwordEncript;
                passwordEncript = StringHelpers.Encrypt(passWord);
                
                // This uses the same create-or-update rule as GuardarConfiguracion, so both
                // methods write to the same single row.
                if (contexto.configuracion.Count() < 1)
                {
                    configuracion configuracion = new configuracion();
                    configuracion.ConfiguracionID = 1;
                    configuracion.PasswordAdmin = passwordEncript;

                    contexto.configuracion.AddObject(configuracion);                  
                }
                else
                {

                    configuracion configuracion = contexto.configuracion.FirstOrDefault();
                    configuracion.ConfiguracionID = 1;
                    configuracion.PasswordAdmin = passwordEncript;
                }

                contexto.SaveChanges();
            }

        }
        
        #endregion


        public static void RectificaVersion()
        {
            return;
        }

        /// <summary>
        /// A version is a date "dd.MM.yyyy" (Global.VERSION), read the same whatever the thread
        /// culture. Null input throws ArgumentNullException, and other text throws FormatException.
        /// </summary>
        public static DateTime ConvierteVersionEnFecha(string version)
        {
            return DateTime.ParseExact(version, "dd.MM.yyyy", System.Globalization.CultureInfo.InvariantCulture);
        }
    }
}
