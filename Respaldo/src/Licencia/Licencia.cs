/*
 * Builds a machine-bound license check from hardware values read through WMI. GetNumeroUnico
 * hashes the BIOS and baseboard serial numbers with pack into an 8-character machine number. A
 * stored license is 48 characters long: its even positions carry the encrypted machine number and
 * its odd positions an encrypted expiry date, which are split apart and decrypted with
 * StringHelpers. EsCorrectaLicencia compares the decoded number with this machine's own and
 * rejects expired or unparsable dates, and GuardaLicencia saves only a license that passes. The
 * license lives in the first configuracion row, and the constructor sets the thread culture from
 * Lenguaje, so error messages and date parsing follow the stored language.
 */
using System;
using System.Linq;
using System.Management;
using System.Security.Cryptography;
using System.Globalization;
using Recursos.Traduccion;
using Respaldo.Datos;
using System.Threading;

namespace Respaldo.Licencia
{
    public class Licencia
    {
        /// <summary>
        /// Must run before any check. The Recursos.Traduccion.Licencia messages and the
        /// culture-sensitive DateTime.TryParse in EsCorrectaLicencia both depend on the thread
        /// culture set here, and constructing the object already queries the database.
        /// </summary>
        public Licencia()
        {
            CultureInfo culture = new System.Globalization.CultureInfo(Respaldo.Lenguaje.GetCultureInfo());
            Thread.CurrentThread.CurrentCulture = culture;
            Thread.CurrentThread.CurrentUICulture = culture;
        }
        /// <summary>
        /// Packs every hardware identifier group into one 8-character value. Each identifier call
        /// enumerates the WMI instances again, so gathering all groups is slow.
        /// </summary>
        private string Value()
        {
            return pack ( cpuId() + biosId() + diskId() + baseId()
                    + videoId() + macId());
        }

        /// <summary>
        /// This is the value licenses are matched against: the BIOS serial followed by the
        /// baseboard serial. When both serials are empty, pack("") gives "0" + "00000000" cut to
        /// "00000000".
        /// </summary>
        public string GetNumeroUnico()
        {
            string Serial_Respaldos = GetBiosSerial();
            string Serial_MotherBoard = GetMotherBoardSerial();
            return pack(Serial_Respaldos + Serial_MotherBoard);
        }

        /// <summary>
        /// Returns the MAC address as WMI reports it, without running it through pack.
        /// </summary>
        public string GetNumeroUnicoComplejo()
        {
            return macId();
        }

        /// <summary>
        /// Takes one character from each input at positions 0 through 24, machine number first and
        /// then date. Each input therefore needs at least 25 characters, or Substring throws.
        /// </summary>
        private string GetLicenciaGenerada(string numeroUnicoEncriptado, string fechaEncriptada)
        {
            string licencia = "";
            for (int i = 0; i <= 24; i++)
            {
                licencia += numeroUnicoEncriptado.Substring(i, 1) + fechaEncriptada.Substring(i, 1);
            }

            return licencia;

        }

        /// <summary>
        /// Reverses the interleaving. Indexes 0, 2, …, 46 rebuild the encrypted number and 1, 3, …,
        /// 47 the encrypted date, so "aXbY…" yields "ab…" and "XY…". Both halves are then
        /// decrypted. Null or wrong-length input returns "" for both values, while a malformed half
        /// makes Decrypt throw to the caller.
        /// </summary>
        private string GetNumeroUnicoAPartirDeLicencia(out string fecha, string Licencia)
        {
         
            
            
            if ( Licencia == null)
            {
                fecha = "";
                return "";
            }
            else if ( Licencia == "" || Licencia.Length != 48)
            {
                fecha = "";
                return "";
            }
            else
            {
                // As an out parameter, fecha must be assigned on every path; here it also collects
                // the odd-position characters.
                fecha = "";
                string NumeroUnico = "";
                for (int i = 0; i < 48; i++)
                {
                    if (i % 2 == 0) NumeroUnico += Licencia.Substring(i, 1);
                    else fecha += Licencia.Substring(i, 1);
                }

                fecha = StringHelpers.Decrypt(fecha);


                return StringHelpers.Decrypt( NumeroUnico);

            }
        }

        /// <summary>
        /// Returns the Base64 encryption of the 8-character machine number. The 8 ASCII bytes pad
        /// to one 16-byte block, which encodes as 24 Base64 characters.
        /// </summary>
        public string EncriptaNumeroUnico()
        {
            string numero_encriptado = StringHelpers.Encrypt(this.GetNumeroUnico());
            string fecha_encriptada = EncriptaFecha("09-04-2012");
            return numero_encriptado;

        }

        private string EncriptaFecha(string DateTime)
        {
            return StringHelpers.Encrypt(DateTime);
        }

        /// <summary>
        /// Scans the instances of wmiClass and returns the wmiProperty value of the first one whose
        /// wmiMustBeTrue property reads "True", such as the MAC address of the first adapter with
        /// IPEnabled set. Instances whose property read throws, for example on a null value, are
        /// skipped, and "" is returned when no instance qualifies.
        /// </summary>
        private string identifier(string wmiClass, string wmiProperty, string wmiMustBeTrue)
        {
            string result = "";
            System.Management.ManagementClass mc = new
                System.Management.ManagementClass(wmiClass);
            System.Management.ManagementObjectCollection moc = mc.GetInstances();
            foreach (System.Management.ManagementObject mo in moc)
            {
                //Only get the first one
                if (mo[wmiMustBeTrue].ToString() == "True")
                {
                    if (result == "")
                    {
                        try
                        {
                            result = mo[wmiProperty].ToString();
                            break;
                        }
                        catch
                        {
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Same scan without the filter: the first instance whose property converts to a string
        /// wins, and a null value moves the scan on to the next instance.
        /// </summary>
        private string identifier(string wmiClass, string wmiProperty)
        {
            string result = "";
            System.Management.ManagementClass mc =
                new System.Management.ManagementClass(wmiClass);
            System.Management.ManagementObjectCollection moc = mc.GetInstances();
            foreach (System.Management.ManagementObject mo in moc)
            {
                //Only get the first one
                if (result == "")
                {
                    try
                    {
                        result = mo[wmiProperty].ToString();
                        break;
                    }
                    catch
                    {
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Falls back through UniqueId, ProcessorId, Name and Manufacturer in that order.
        /// MaxClockSpeed is appended only when both UniqueId and ProcessorId came back empty.
        /// </summary>
        private string cpuId()
        {
            //Uses first CPU identifier available in order of preference
            //Don't get all identifiers, as very time consuming
            string retVal = identifier("Win32_Processor", "UniqueId");
            if (retVal == "") //If no UniqueID, use ProcessorID
            {
                retVal = identifier("Win32_Processor", "ProcessorId");
                if (retVal == "") //If no ProcessorId, use Name
                {
                    retVal = identifier("Win32_Processor", "Name");
                    if (retVal == "") //If no Name, use Manufacturer
                    {
                        retVal = identifier("Win32_Processor", "Manufacturer");
                    }
                    //Add clock speed for extra security
                    retVal += identifier("Win32_Processor", "MaxClockSpeed");
                }
            }
            return retVal;
        }

        //BIOS Identifier
        private string biosId()
        {
            // The concatenation order matters, because pack weights each character by its
            // position; reordering these lookups changes the packed value.
            return identifier("Win32_BIOS", "Manufacturer")
            + identifier("Win32_BIOS", "SMBIOSBIOSVersion")
            + identifier("Win32_BIOS", "IdentificationCode")
            + identifier("Win32_BIOS", "SerialNumber")
            + identifier("Win32_BIOS", "ReleaseDate")
            + identifier("Win32_BIOS", "Version");
        }

        private string GetBiosSerial()
        {
            return identifier("Win32_BIOS", "SerialNumber") ;
        }

        //Disk ID   
        private string diskId()
        {
            return identifier("Win32_DiskDrive", "Model")
            + identifier("Win32_DiskDrive", "Manufacturer")
            + identifier("Win32_DiskDrive", "Signature")
            + identifier("Win32_DiskDrive", "TotalHeads");
        }

        private string GetMotherBoardSerial()
        {
            return identifier("Win32_BaseBoard", "SerialNumber");
            
        }

        //Base Board Identifier
        private string baseId()
        {
            return identifier("Win32_BaseBoard", "Model")
            + identifier("Win32_BaseBoard", "Manufacturer")
            + identifier("Win32_BaseBoard", "Name")
            + identifier("Win32_BaseBoard", "SerialNumber");
        }

        //Video Card Identifier
        private string videoId()
        {
            return identifier("Win32_VideoController", "DriverVersion")
            + identifier("Win32_VideoController", "Name");
        }

        //Mac Address of first enabled network card
        private string macId()
        {
            return identifier("Win32_NetworkAdapterConfiguration",
                "MACAddress", "IPEnabled");
        }

        //Make use of all as the value of variable
        private string pack(string text)
        {
            // Position-weighted checksum: each character code is multiplied by its 1-based
            // position and the products are summed, then zero-padded and cut to 8 characters. For
            // "AB" the sum is 65*1 + 66*2 = 197, so "19700000000" becomes "19700000". A long
            // enough text can wrap the int sum negative, and the result then starts with "-".
            string result;
            int sum = 0;
            int counter = 0;
            foreach (char c in text)
            {
                counter++;
                sum += c * counter;
            }
            result = sum.ToString() + "00000000";
            return result.Substring(0, 8);
        }


        /// <summary>
        /// Puts the license on the first configuracion row but saves it only when
        /// EsCorrectaLicencia accepts it. Otherwise it throws ArgumentException with the localized
        /// message, and the context is disposed unsaved. First() throws when the table has no rows.
        /// </summary>
        public void GuardaLicencia(String licencia)
        {

            using (var bd = new RespaldoEntities(SqlHelper.GetCadenaConexion()))
            {
                String MensajeError;
                var consulta = bd.configuracion.First();
                consulta.Licencia = licencia;
                try
                {
                    if (EsCorrectaLicencia(licencia, out MensajeError))
                    {
                        bd.SaveChanges();
                    }
                    else
                    {
                        throw new ArgumentException(MensajeError);
                    }
                }
                catch (Exception)
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Checks run in this order: the license is present, it is 48 characters long, its decoded
        /// machine number equals GetNumeroUnico, and its date parses with the current culture and
        /// is not earlier than DateTime.Now. A date-only value parses to midnight, so a license
        /// dated today already counts as expired.
        /// </summary>
        private bool EsCorrectaLicencia(string licencia , out string MensajeError)
        {
            string res = "";
            bool Correcto = true;
            DateTime Caducidad;
            string FechaLicencia;
            string NumeroSerieLicencia = "";

            if (licencia == null) 
            { 
                Correcto = false; 
                MensajeError = Recursos.Traduccion.Licencia.ErrorNoTieneLicencia ; 
                return false ;  
            }
            else if (licencia.Length != 48) 
            { 
                Correcto = false; 
                MensajeError = Recursos.Traduccion.Licencia.ErrorLicenciaInvalida ; 
                return false ; 
            }
            else
            {
                NumeroSerieLicencia = this.GetNumeroUnicoAPartirDeLicencia(out FechaLicencia, licencia);
                // A license copied to another machine fails here, because that machine's serials
                // pack to a different number.
                if (NumeroSerieLicencia != this.GetNumeroUnico())
                {
                    Correcto = false;
                    MensajeError = Recursos.Traduccion.Licencia.ErrorLicenciaInvalida;
                    return false;
                }
                else
                {
                    if (DateTime.TryParse(FechaLicencia, out Caducidad))
                    {
                        if (Caducidad < DateTime.Now)
                        {
                            Correcto = false;
                            res = Recursos.Traduccion.Licencia.ErrorLicenciaCaducada;
                        }
                        else
                        {
                            Correcto = true;
                        }
                    }
                    else
                    {
                        Correcto = false;
                        res = Recursos.Traduccion.Licencia.ErrorLicenciaInvalida;
                    }
                    // On success res is still "", so callers receive an empty message.
                    MensajeError = res;
                    return Correcto;
                }


            }

        }

        /// <summary>
        /// Validates whatever license is currently stored in the database.
        /// </summary>
        public bool EsCorrectaLicencia(out string mensajeError)
        {
            string licencia = this.GetLicenciaDeBaseDatos();
            return EsCorrectaLicencia(licencia, out mensajeError);


        }

        /// <summary>
        /// Reads the license from the first configuracion row, so the table must already hold a
        /// row.
        /// </summary>
        public string GetLicenciaDeBaseDatos()
        {
            using (var bd = new RespaldoEntities(SqlHelper.GetCadenaConexion()))
            {
                var consulta = bd.configuracion.FirstOrDefault();
                return consulta.Licencia;
            }
        }

            /// <summary>
            /// Decodes the expiry date from the stored license and parses it with the es-MX culture
            /// whatever the thread culture is. A missing, malformed or unparsable license yields
            /// null; a missing license, for example, decodes to an empty date string that fails
            /// TryParse.
            /// </summary>
            public DateTime? GetFechaLicencia()
            {
                DateTime fecha;
                string fechaCaducidad;
                System.Globalization.CultureInfo cultura = new System.Globalization.CultureInfo("ES-MX");
                string Licencia = GetLicenciaDeBaseDatos();
                var numeroUnico = GetNumeroUnicoAPartirDeLicencia(out fechaCaducidad, Licencia);

                if ( DateTime.TryParse(fechaCaducidad.ToString(), cultura , DateTimeStyles.AdjustToUniversal, out fecha)){
                   
                    return fecha;
                }
                else
                {
                    return null;
                }
               
            }
       

}
}
