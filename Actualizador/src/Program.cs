/*
 * Applies a pending update when started with the argument SI. It pauses one second, copies every
 * file from the Update folder into the install path read from the registry, relaunches the main
 * executable if asked to, and then empties the Update folder unless a copy failed. Main runs these
 * steps in that order. Argument parsing and the copy-failure flag pass between them through static
 * fields.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Collections;
using System.IO;
using System.Threading;
using Microsoft.Win32;

namespace Actualizador
{
    public class Program
    {
        internal static ArrayList myProcessArray = new ArrayList();
        static Process myProcess;
        /// <summary>
        /// Stays null unless CargaVariables sees exactly "SI" as the first argument, so any other
        /// first argument makes Main do nothing.
        /// </summary>
        static string AbiertoPorSeguroInformatico;
        /// <summary>
        /// Stays null unless the second argument is exactly "AlCerrar" or "AlIniciar". Only
        /// "AlIniciar" triggers the relaunch in Main.
        /// </summary>
        static string ActualizaAlSalir;
        static bool copiaFallida;
        
        static void Main(string[] args)
        {
            CargaVariables (args);
            // Only a start by the program ("SI") runs the update.
            if (AbiertoPorSeguroInformatico == "SI")
            {
                EsperaACerrar();
                CopiaActualizacion ();
                if ( ActualizaAlSalir == "AlIniciar")
                    LevantaAplicacion ();
                // This runs after the relaunch and removes only top-level files; the Update folder
                // itself stays. After a failed copy the update stays there, to be applied again.
                if (!copiaFallida)
                    EliminaFicheros();
            }
        }
        
        /// <summary>
        /// Comparisons are exact and case-sensitive, so "si" or "alIniciar" are ignored. Extra
        /// arguments beyond the second are never read.
        /// </summary>
        static private void CargaVariables(string[] args)
        {
            if ( args.Length == 0 || args[0] == null)
                return;
            if ( args[0] == "SI")   
                AbiertoPorSeguroInformatico = "SI";
            if ( args.Length > 1 && args[1] != null)
            {
                if ( args[1] == "AlCerrar")
                    ActualizaAlSalir = "AlCerrar"; 
                if ( args[1] == "AlIniciar")
                    ActualizaAlSalir = "AlIniciar";               
            }            
        }
        
        /// <summary>
        /// A fixed one-second pause gives the calling program time to exit before its files are
        /// overwritten. Nothing checks that it has actually exited.
        /// </summary>
        static private void EsperaACerrar()
        {

            Thread.Sleep(1000);
        }
        
        /// <summary>
        /// Kills only the first process returned for each name, so a second running instance would
        /// be left alone.
        /// </summary>
        static private void CierraSeguroInformatico()
        {
            Process[] prs = Process.GetProcessesByName("Seguro Informatico");
            if (prs.Length > 0)
            {	
                prs[0].Kill();
            }
            prs = Process.GetProcessesByName("Seguro Informatico.vshost");
            if (prs.Length > 0)
            {	
            	prs[0].Kill();
            	Console.ReadLine();
            }
            GC.Collect();       	
        }
        
        /// <summary>
        /// Each process found is looked up again by its name and the first match is killed. That
        /// match need not be the same instance that had the file loaded.
        /// </summary>
        static private void CierraProcesos ( string fichero ) 
        {
            ArrayList myArrayProcess = getFileProcesses (fichero);
            foreach ( Process aPro in myArrayProcess )
            {
                Process[] prs = Process.GetProcessesByName(aPro.ProcessName);
                if (prs.Length > 0)
                {	
                    prs[0].Kill();
                }
            }
        }
        
        private static void CopiaActualizacion()
        {
            string path;
            path = GetRutaPrograma();
            String[] fileArray = Directory.GetFiles(path+"Update");
            foreach(String aFile in fileArray)
            {
                // Only the part after the last separator is kept, so each update file lands
                // directly in the install folder under the same name.
                String[] str = aFile.Split('\\', Path.DirectorySeparatorChar);
                String filename = str[str.Count()-1];
                try
                {
                    // The last argument allows overwriting, so an existing file with the same name
                    // in the install folder is replaced.
                    File.Copy(aFile, path+filename,true);
                }
                catch ( Exception e)
                {
                    // The failure is recorded and the loop continues with the remaining files
                    // after Enter is pressed, so a partial update can result.
                    copiaFallida = true;
                    Console.WriteLine ( e.Message);
                    Console.ReadLine();
                }
            }
        }
        
        static protected bool IsFileLocked(FileInfo file)
		{
            FileStream stream = null;

            try
            {
                // Opening with FileShare.None throws IOException while any other handle is open on
                // the file. Other exception types are not caught here and reach the caller.
                stream = file.Open(FileMode.Open, FileAccess.ReadWrite, FileShare.None);
            }
            catch (IOException)
            {
                return true;
            }
            finally
            {
                if (stream != null)
                {
                    stream.Close();
                }
            }

            //file is not locked
            return false;
        }
        
        static void EliminaFicheros()
        {
            String[] fileArray = Directory.GetFiles(GetRutaPrograma()+"Update");
            foreach(String aFile in fileArray)
            {
                File.Delete(aFile);
            }        
        }
        
        static string GetRutaPrograma()
        {
            // The InstallPath value is used as a prefix with no separator added, so it must end in
            // one. For example, "C:\App\" yields "C:\App\Update" and "C:\App\Seguro
            // Informatico.exe".
            RegistryKey reg = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Seguro Informatico", false);
            string rutaPrograma = reg.GetValue("InstallPath").ToString();
            reg.Close();
            return ( rutaPrograma);
        }
        
        static void LevantaAplicacion()
        {
            ProcessStartInfo processInfo = new ProcessStartInfo(GetRutaPrograma()+"Seguro Informatico.exe");
            Process.Start(processInfo);
        }

        /// <summary>
        /// Reuses the shared static list, so every call clears and returns the same instance that
        /// the previous caller received.
        /// </summary>
        static private ArrayList getFileProcesses ( string strFile )
        {
            myProcessArray.Clear();
            Process[] processes = Process.GetProcesses();
            int processcount =0;
            for (processcount=0 ; processcount <= processes.GetUpperBound(0) ; processcount++)
            {
                myProcess = processes[processcount];
                if ( myProcess.Threads.Count > 0)
                {
                    try
                    {
                        ProcessModuleCollection myProcessModuleCollection = myProcess.Modules ;
                        int modulecount;
                        // Module paths are compared in full, lowercased, so the argument must be a
                        // complete path. The break adds each process at most once.
                        for(modulecount = 0 ; modulecount <= myProcessModuleCollection.Count - 1 ; modulecount++)
                            if ( myProcessModuleCollection[modulecount].FileName.ToLower().CompareTo(strFile.ToLower()) == 0 )
                            {
                                myProcessArray.Add(myProcess);
                                break; 
                            }
                    }
                    catch (Exception ex)
                    {
                        // Reading Modules can throw for processes this one cannot inspect. Each
                        // such process prints a message and waits for Enter before the scan goes
                        // on.
                        Console.WriteLine(ex.Message);
                        Console.ReadLine();
                    }
                }
            }
            return myProcessArray;
        }
        
    }
}
