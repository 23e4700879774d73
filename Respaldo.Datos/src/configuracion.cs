/*
 * Holds one row of the configuracion entity in the RespaldoModel Entity Framework model: server
 * and credential strings, update settings, notification and e-mail flags, backup schedule values,
 * transfer options and a language string. Each property wraps a private backing field. Its setter
 * calls ReportPropertyChanging, passes the value through StructuralObject.SetValidValue, stores
 * it, then calls ReportPropertyChanged, so a context tracking the object sees every assignment in
 * that order. Only ConfiguracionID is a non-nullable entity key; every other property is nullable
 * and stays null after Createconfiguracion. The class stores values and reports changes but
 * enforces no range or cross-field rule, so callers must keep such rules.
 */
namespace Respaldo.Datos
{
    /// <summary>
    /// Serializable allows binary serialization. EdmEntityTypeAttribute binds the class to the
    /// "configuracion" entity type in the "RespaldoModel" conceptual namespace. DataContract with
    /// IsReference=true writes each object once and refers back to it by id when it appears again
    /// in a graph, instead of duplicating it. Deriving from EntityObject supplies
    /// ReportPropertyChanging and ReportPropertyChanged, which reach the Entity Framework change
    /// tracker once the object is attached to a context.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="RespaldoModel", Name="configuracion")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public class configuracion : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Builds an instance with only the required key set, so it can be added to a context
        /// without leaving the non-nullable key unassigned. Every other property keeps its default,
        /// which is null in each case because all of them are strings or Nullable types. Example:
        /// Createconfiguracion(1) returns an object with ConfiguracionID 1 and Servidor, Tiempo,
        /// InicioRespaldo and all the rest null.
        /// </summary>
        public static configuracion Createconfiguracion(int configuracionID)
        {
            // The new object is not attached to a context yet, so the key assignment below only
            // stores the value; there is no context to inform of the change.
            configuracion configuracion = new configuracion();
            // Goes through the property setter rather than the field, so the same equality guard
            // and change reporting apply as for any later assignment.
            configuracion.ConfiguracionID = configuracionID;
            return configuracion;
        }

        /// <summary>
        /// Backing field for the key. It starts at 0 on an instance made with new, so an object
        /// built without Createconfiguracion carries key 0 until it is assigned.
        /// </summary>
        private int _ConfiguracionID;

        /// <summary>
        /// EntityKeyProperty=true makes this property the entity's identity in the model, and
        /// IsNullable=false marks it required. DataMember includes it in data-contract
        /// serialization, as on every property here.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ConfiguracionID
        {
            get
            {
                return _ConfiguracionID;
            }
            set
            {
                // Only this setter compares before acting. When the value is unchanged, it does
                // nothing, so assigning the same key to a tracked object raises no notification.
                // The change tracker rejects edits to the key of an entity it already tracks as
                // persisted, so this guard keeps a harmless re-assignment from reaching it.
                if (_ConfiguracionID != value)
                {
                    // The change is reported before the field is written, so the tracker can
                    // record the old value as the original. Swapping these steps would make it
                    // record the new value instead.
                    ReportPropertyChanging("ConfiguracionID");
                    // For an int, SetValidValue returns its argument as is. Nothing checks the
                    // range, so zero or negative keys are stored as given.
                    _ConfiguracionID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    // Reported after the write, so the tracker and any PropertyChanged listener
                    // read the new value.
                    ReportPropertyChanged("ConfiguracionID");
                }
            }
        }

        /// <summary>
        /// Backing field for Servidor. It is null until assigned, and null is an accepted stored
        /// value.
        /// </summary>
        private string _Servidor;

        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Servidor
        {
            get
            {
                return _Servidor;
            }
            set
            {
                // No equality check precedes this call, so every assignment goes through both
                // notifications, even one that repeats the current string. All remaining setters
                // follow the same three steps.
                ReportPropertyChanging("Servidor");
                // The second argument true tells SetValidValue that null is allowed; with false, a
                // null would raise a ConstraintException. The string is stored as given, with no
                // trimming or length check in this class.
                _Servidor = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Servidor");
            }
        }
        /// <summary>
        /// Usuario, Servidor and Password are separate nullable columns. Nothing here ties them
        /// together, so any one can be null while the others hold values.
        /// </summary>
        private string _Usuario;

        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Usuario
        {
            get
            {
                return _Usuario;
            }
            set
            {
                ReportPropertyChanging("Usuario");
                _Usuario = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Usuario");
            }
        }
        /// <summary>
        /// The assigned value is held and serialized exactly as given; this class applies no
        /// transformation to it.
        /// </summary>
        private string _Password;

        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Password
        {
            get
            {
                return _Password;
            }
            set
            {
                ReportPropertyChanging("Password");
                // Same nullable-string handling as Servidor: null passes, and any other string is
                // kept unchanged.
                _Password = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Password");
            }
        }

        /// <summary>
        /// Estado is a free-form nullable string. The class defines no set of allowed values, so
        /// any text, including an empty string, is stored.
        /// </summary>
        private string _Estado;

        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Estado
        {
            get
            {
                return _Estado;
            }
            set
            {
                ReportPropertyChanging("Estado");
                _Estado = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Estado");
            }
        }

        /// <summary>
        /// Nullable int with no unit or range defined here. Null means no value is stored, and
        /// callers must tell that apart from 0.
        /// </summary>
        private global::System.Nullable<int> _Tiempo;

        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> Tiempo
        {
            get
            {
                return _Tiempo;
            }
            set
            {
                ReportPropertyChanging("Tiempo");
                // For Nullable<int>, SetValidValue passes the value through, null included, so
                // this setter never rejects a value. The same holds for every Nullable setter
                // below.
                _Tiempo = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Tiempo");
            }
        }

        /// <summary>
        /// MostrarConfiguracion is a nullable byte rather than a bool, so it holds null or any
        /// value from 0 to 255. Nothing here limits it to two states.
        /// </summary>
        private global::System.Nullable<byte> _MostrarConfiguracion;

        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<byte> MostrarConfiguracion
        {
            get
            {
                return _MostrarConfiguracion;
            }
            set
            {
                ReportPropertyChanging("MostrarConfiguracion");
                _MostrarConfiguracion = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MostrarConfiguracion");
            }
        }

        /// <summary>
        /// ServidorActualizaciones starts a second group with its own server, user, password,
        /// interval, flag and directory. These values are independent of Servidor, Usuario and
        /// Password above; setting one group never changes the other.
        /// </summary>
        private string _ServidorActualizaciones;

        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ServidorActualizaciones
        {
            get
            {
                return _ServidorActualizaciones;
            }
            set
            {
                ReportPropertyChanging("ServidorActualizaciones");
                _ServidorActualizaciones = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ServidorActualizaciones");
            }
        }

        /// <summary>
        /// Nullable string paired with ServidorActualizaciones. Like every string here, it is
        /// stored without validation.
        /// </summary>
        private string _UsuarioActualizacion;

        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string UsuarioActualizacion
        {
            get
            {
                return _UsuarioActualizacion;
            }
            set
            {
                ReportPropertyChanging("UsuarioActualizacion");
                _UsuarioActualizacion = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("UsuarioActualizacion");
            }
        }

        /// <summary>
        /// Kept apart from Password, PasswordAdmin and PasswordCorreo; each credential column is
        /// read and written on its own.
        /// </summary>
        private string _PasswordActualizacion;

        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string PasswordActualizacion
        {
            get
            {
                return _PasswordActualizacion;
            }
            set
            {
                ReportPropertyChanging("PasswordActualizacion");
                _PasswordActualizacion = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PasswordActualizacion");
            }
        }

        /// <summary>
        /// Like Tiempo, a nullable int whose unit and range are not fixed in this class.
        /// </summary>
        private global::System.Nullable<int> _TiempoActualizacion;

        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> TiempoActualizacion
        {
            get
            {
                return _TiempoActualizacion;
            }
            set
            {
                ReportPropertyChanging("TiempoActualizacion");
                _TiempoActualizacion = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TiempoActualizacion");
            }
        }

        /// <summary>
        /// A nullable byte like MostrarConfiguracion, not a bool, so null, 0 and other byte values
        /// are all distinct states to callers.
        /// </summary>
        private global::System.Nullable<byte> _ActivadaActualizacion;

        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<byte> ActivadaActualizacion
        {
            get
            {
                return _ActivadaActualizacion;
            }
            set
            {
                ReportPropertyChanging("ActivadaActualizacion");
                _ActivadaActualizacion = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ActivadaActualizacion");
            }
        }

        /// <summary>
        /// Path text stored as is. This class does not check that it names an existing directory or
        /// that it is well formed.
        /// </summary>
        private string _DirectorioActualizacion;

        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DirectorioActualizacion
        {
            get
            {
                return _DirectorioActualizacion;
            }
            set
            {
                ReportPropertyChanging("DirectorioActualizacion");
                _DirectorioActualizacion = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DirectorioActualizacion");
            }
        }

        /// <summary>
        /// Opaque nullable string; its content is not parsed or validated here.
        /// </summary>
        private string _Licencia;

        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Licencia
        {
            get
            {
                return _Licencia;
            }
            set
            {
                ReportPropertyChanging("Licencia");
                _Licencia = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Licencia");
            }
        }

        /// <summary>
        /// A separate credential from Password and PasswordCorreo; changing one never affects the
        /// others.
        /// </summary>
        private string _PasswordAdmin;

        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string PasswordAdmin
        {
            get
            {
                return _PasswordAdmin;
            }
            set
            {
                ReportPropertyChanging("PasswordAdmin");
                _PasswordAdmin = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PasswordAdmin");
            }
        }

        /// <summary>
        /// Nullable bool with three states: true, false and null. How null is read is left to
        /// callers. No link to ProtocoloSeguridad or Puerto is enforced here.
        /// </summary>
        private global::System.Nullable<bool> _UsarFTPSeguro;

        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<bool> UsarFTPSeguro
        {
            get
            {
                return _UsarFTPSeguro;
            }
            set
            {
                ReportPropertyChanging("UsarFTPSeguro");
                _UsarFTPSeguro = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("UsarFTPSeguro");
            }
        }

        /// <summary>
        /// This is the first of five independent Notificar flags, through
        /// NotificarRespaldoTerminado. Each is a nullable bool that can be set in any combination;
        /// none of them implies or clears another.
        /// </summary>
        private global::System.Nullable<bool> _NotificarNuevosModificados;

        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<bool> NotificarNuevosModificados
        {
            get
            {
                return _NotificarNuevosModificados;
            }
            set
            {
                ReportPropertyChanging("NotificarNuevosModificados");
                _NotificarNuevosModificados = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NotificarNuevosModificados");
            }
        }

        /// <summary>
        /// Independent of the other notification flags; setting it to true changes no other
        /// property.
        /// </summary>
        private global::System.Nullable<bool> _NotificarInicioProceso;

        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<bool> NotificarInicioProceso
        {
            get
            {
                return _NotificarInicioProceso;
            }
            set
            {
                ReportPropertyChanging("NotificarInicioProceso");
                _NotificarInicioProceso = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NotificarInicioProceso");
            }
        }

        /// <summary>
        /// A nullable flag like its neighbours; null and false are stored as distinct values.
        /// </summary>
        private global::System.Nullable<bool> _NotificarArchivoNoRespaldado;

        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<bool> NotificarArchivoNoRespaldado
        {
            get
            {
                return _NotificarArchivoNoRespaldado;
            }
            set
            {
                ReportPropertyChanging("NotificarArchivoNoRespaldado");
                _NotificarArchivoNoRespaldado = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NotificarArchivoNoRespaldado");
            }
        }

        /// <summary>
        /// Another independent notification flag with the same three-state behaviour.
        /// </summary>
        private global::System.Nullable<bool> _NotificarFalloRespaldo;

        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<bool> NotificarFalloRespaldo
        {
            get
            {
                return _NotificarFalloRespaldo;
            }
            set
            {
                ReportPropertyChanging("NotificarFalloRespaldo");
                _NotificarFalloRespaldo = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NotificarFalloRespaldo");
            }
        }

        /// <summary>
        /// The last of the Notificar flags. As with the others, the class sends nothing itself; it
        /// only stores the choice.
        /// </summary>
        private global::System.Nullable<bool> _NotificarRespaldoTerminado;

        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<bool> NotificarRespaldoTerminado
        {
            get
            {
                return _NotificarRespaldoTerminado;
            }
            set
            {
                ReportPropertyChanging("NotificarRespaldoTerminado");
                _NotificarRespaldoTerminado = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NotificarRespaldoTerminado");
            }
        }

        /// <summary>
        /// The four Correo flags from here through CorreoDetalleNoRespaldado form two pairs: a
        /// Cantidad and a Detalle flag for backed-up files, and the same pair for files not backed
        /// up. Both flags in a pair may be true together, since nothing here makes them exclusive.
        /// </summary>
        private global::System.Nullable<bool> _CorreoCantidadRespaldado;

        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<bool> CorreoCantidadRespaldado
        {
            get
            {
                return _CorreoCantidadRespaldado;
            }
            set
            {
                ReportPropertyChanging("CorreoCantidadRespaldado");
                _CorreoCantidadRespaldado = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CorreoCantidadRespaldado");
            }
        }

        /// <summary>
        /// Independent of CorreoCantidadRespaldado; either, both or neither may be set.
        /// </summary>
        private global::System.Nullable<bool> _CorreoDetalleRespaldado;

        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<bool> CorreoDetalleRespaldado
        {
            get
            {
                return _CorreoDetalleRespaldado;
            }
            set
            {
                ReportPropertyChanging("CorreoDetalleRespaldado");
                _CorreoDetalleRespaldado = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CorreoDetalleRespaldado");
            }
        }

        /// <summary>
        /// The Cantidad flag of the NoRespaldado pair, stored without regard to the Respaldado
        /// pair.
        /// </summary>
        private global::System.Nullable<bool> _CorreoCantidadNoRespaldado;

        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<bool> CorreoCantidadNoRespaldado
        {
            get
            {
                return _CorreoCantidadNoRespaldado;
            }
            set
            {
                ReportPropertyChanging("CorreoCantidadNoRespaldado");
                _CorreoCantidadNoRespaldado = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CorreoCantidadNoRespaldado");
            }
        }

        /// <summary>
        /// The Detalle flag of the NoRespaldado pair; null, false and true are all accepted.
        /// </summary>
        private global::System.Nullable<bool> _CorreoDetalleNoRespaldado;

        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<bool> CorreoDetalleNoRespaldado
        {
            get
            {
                return _CorreoDetalleNoRespaldado;
            }
            set
            {
                ReportPropertyChanging("CorreoDetalleNoRespaldado");
                _CorreoDetalleNoRespaldado = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CorreoDetalleNoRespaldado");
            }
        }

        /// <summary>
        /// Nullable int count with no lower or upper bound here; 0, negative values and null are
        /// all stored as given.
        /// </summary>
        private global::System.Nullable<int> _VecesIntentos;

        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> VecesIntentos
        {
            get
            {
                return _VecesIntentos;
            }
            set
            {
                ReportPropertyChanging("VecesIntentos");
                _VecesIntentos = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VecesIntentos");
            }
        }

        /// <summary>
        /// AlIniciarSistema and AlCerrarSistema are separate flags, so both may be true at once.
        /// </summary>
        private global::System.Nullable<bool> _AlIniciarSistema;

        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<bool> AlIniciarSistema
        {
            get
            {
                return _AlIniciarSistema;
            }
            set
            {
                ReportPropertyChanging("AlIniciarSistema");
                _AlIniciarSistema = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("AlIniciarSistema");
            }
        }

        /// <summary>
        /// Independent of AlIniciarSistema; this property reports only its own name to the tracker.
        /// </summary>
        private global::System.Nullable<bool> _AlCerrarSistema;

        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<bool> AlCerrarSistema
        {
            get
            {
                return _AlCerrarSistema;
            }
            set
            {
                ReportPropertyChanging("AlCerrarSistema");
                _AlCerrarSistema = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("AlCerrarSistema");
            }
        }

        /// <summary>
        /// Stored whether or not HabilitarFrecuencia is true, so a value can remain in place while
        /// the flag is false or null.
        /// </summary>
        private global::System.Nullable<int> _Frecuencia;

        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> Frecuencia
        {
            get
            {
                return _Frecuencia;
            }
            set
            {
                ReportPropertyChanging("Frecuencia");
                _Frecuencia = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Frecuencia");
            }
        }

        /// <summary>
        /// SevidorCorreo starts the mail settings, which run through Asunto and continue with the
        /// Correo and PuertoCorreo properties further down. The property name is spelled as it
        /// stands, and the tracker is notified under that exact name, so it must match the model's
        /// property name.
        /// </summary>
        private string _SevidorCorreo;

        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string SevidorCorreo
        {
            get
            {
                return _SevidorCorreo;
            }
            set
            {
                ReportPropertyChanging("SevidorCorreo");
                _SevidorCorreo = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SevidorCorreo");
            }
        }

        /// <summary>
        /// Remitente and Destinatario are each one nullable string; splitting or checking their
        /// contents is left to callers.
        /// </summary>
        private string _Remitente;

        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Remitente
        {
            get
            {
                return _Remitente;
            }
            set
            {
                ReportPropertyChanging("Remitente");
                _Remitente = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Remitente");
            }
        }

        /// <summary>
        /// Stored as a single string, with no check of format or count of entries.
        /// </summary>
        private string _Destinatario;

        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Destinatario
        {
            get
            {
                return _Destinatario;
            }
            set
            {
                ReportPropertyChanging("Destinatario");
                _Destinatario = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Destinatario");
            }
        }

        /// <summary>
        /// A separate credential from Usuario and UsuarioActualizacion.
        /// </summary>
        private string _UsuarioCorreo;

        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string UsuarioCorreo
        {
            get
            {
                return _UsuarioCorreo;
            }
            set
            {
                ReportPropertyChanging("UsuarioCorreo");
                _UsuarioCorreo = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("UsuarioCorreo");
            }
        }

        /// <summary>
        /// Held and serialized as assigned, like every password column here.
        /// </summary>
        private string _PasswordCorreo;

        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string PasswordCorreo
        {
            get
            {
                return _PasswordCorreo;
            }
            set
            {
                ReportPropertyChanging("PasswordCorreo");
                _PasswordCorreo = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PasswordCorreo");
            }
        }

        /// <summary>
        /// Free text with no length limit enforced in this class.
        /// </summary>
        private string _Asunto;

        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Asunto
        {
            get
            {
                return _Asunto;
            }
            set
            {
                ReportPropertyChanging("Asunto");
                _Asunto = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Asunto");
            }
        }

        /// <summary>
        /// Enables or disables the Frecuencia value but does not clear or change it; the two are
        /// written independently.
        /// </summary>
        private global::System.Nullable<bool> _HabilitarFrecuencia;

        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<bool> HabilitarFrecuencia
        {
            get
            {
                return _HabilitarFrecuencia;
            }
            set
            {
                ReportPropertyChanging("HabilitarFrecuencia");
                _HabilitarFrecuencia = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("HabilitarFrecuencia");
            }
        }

        /// <summary>
        /// SetValidValue passes Nullable&lt;DateTime&gt; through unchanged, including its Kind.
        /// Nothing here requires InicioRespaldo to precede ProximoRespaldo.
        /// </summary>
        private global::System.Nullable<global::System.DateTime> _InicioRespaldo;

        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> InicioRespaldo
        {
            get
            {
                return _InicioRespaldo;
            }
            set
            {
                ReportPropertyChanging("InicioRespaldo");
                _InicioRespaldo = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("InicioRespaldo");
            }
        }

        /// <summary>
        /// Stored separately from InicioRespaldo and from Dia, Hora and Minuto. The class does not
        /// compute it from them; any caller that changes the schedule must set it too.
        /// </summary>
        private global::System.Nullable<global::System.DateTime> _ProximoRespaldo;

        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> ProximoRespaldo
        {
            get
            {
                return _ProximoRespaldo;
            }
            set
            {
                ReportPropertyChanging("ProximoRespaldo");
                _ProximoRespaldo = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ProximoRespaldo");
            }
        }

        /// <summary>
        /// Nullable int with no range check, so a value such as 0 or 40 is stored as given.
        /// </summary>
        private global::System.Nullable<int> _Dia;

        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> Dia
        {
            get
            {
                return _Dia;
            }
            set
            {
                ReportPropertyChanging("Dia");
                _Dia = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Dia");
            }
        }

        /// <summary>
        /// No range check: SetValidValue returns the int unchanged, so 25 is stored as readily as
        /// 23.
        /// </summary>
        private global::System.Nullable<int> _Hora;

        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> Hora
        {
            get
            {
                return _Hora;
            }
            set
            {
                ReportPropertyChanging("Hora");
                _Hora = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Hora");
            }
        }

        /// <summary>
        /// Same as Hora: 61 or -1 would be stored, since nothing here bounds the minute.
        /// </summary>
        private global::System.Nullable<int> _Minuto;

        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> Minuto
        {
            get
            {
                return _Minuto;
            }
            set
            {
                ReportPropertyChanging("Minuto");
                _Minuto = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Minuto");
            }
        }

        /// <summary>
        /// Diariamente, Semanalmente, Mensualmente and Personalizado are four separate nullable
        /// flags. The class places no rule that only one of them is true, so callers that treat
        /// them as a choice must clear the others themselves.
        /// </summary>
        private global::System.Nullable<bool> _Diariamente;

        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<bool> Diariamente
        {
            get
            {
                return _Diariamente;
            }
            set
            {
                ReportPropertyChanging("Diariamente");
                _Diariamente = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Diariamente");
            }
        }

        /// <summary>
        /// Set independently of Diariamente; both may be true after two assignments.
        /// </summary>
        private global::System.Nullable<bool> _Semanalmente;

        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<bool> Semanalmente
        {
            get
            {
                return _Semanalmente;
            }
            set
            {
                ReportPropertyChanging("Semanalmente");
                _Semanalmente = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Semanalmente");
            }
        }

        /// <summary>
        /// Independent of the other schedule flags, like its neighbours.
        /// </summary>
        private global::System.Nullable<bool> _Mensualmente;

        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<bool> Mensualmente
        {
            get
            {
                return _Mensualmente;
            }
            set
            {
                ReportPropertyChanging("Mensualmente");
                _Mensualmente = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Mensualmente");
            }
        }

        /// <summary>
        /// The fourth schedule flag; no other property changes when it is set.
        /// </summary>
        private global::System.Nullable<bool> _Personalizado;

        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<bool> Personalizado
        {
            get
            {
                return _Personalizado;
            }
            set
            {
                ReportPropertyChanging("Personalizado");
                _Personalizado = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Personalizado");
            }
        }

        /// <summary>
        /// A nullable flag stored on its own, with no link to Frecuencia or the schedule flags
        /// enforced here.
        /// </summary>
        private global::System.Nullable<bool> _Repite;

        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<bool> Repite
        {
            get
            {
                return _Repite;
            }
            set
            {
                ReportPropertyChanging("Repite");
                _Repite = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Repite");
            }
        }

        /// <summary>
        /// TipoTransferencia, ModoTransferencia, ProtocoloSeguridad and CheckeoIntegridad are
        /// nullable 16-bit codes. No enumeration or allowed set is defined in this class, so any
        /// short value or null is stored.
        /// </summary>
        private global::System.Nullable<short> _TipoTransferencia;

        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<short> TipoTransferencia
        {
            get
            {
                return _TipoTransferencia;
            }
            set
            {
                ReportPropertyChanging("TipoTransferencia");
                _TipoTransferencia = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TipoTransferencia");
            }
        }

        /// <summary>
        /// Stored independently of TipoTransferencia.
        /// </summary>
        private global::System.Nullable<short> _ModoTransferencia;

        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<short> ModoTransferencia
        {
            get
            {
                return _ModoTransferencia;
            }
            set
            {
                ReportPropertyChanging("ModoTransferencia");
                _ModoTransferencia = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ModoTransferencia");
            }
        }

        /// <summary>
        /// A nullable short code; it is not linked to UsarFTPSeguro.
        /// </summary>
        private global::System.Nullable<short> _ProtocoloSeguridad;

        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<short> ProtocoloSeguridad
        {
            get
            {
                return _ProtocoloSeguridad;
            }
            set
            {
                ReportPropertyChanging("ProtocoloSeguridad");
                _ProtocoloSeguridad = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ProtocoloSeguridad");
            }
        }

        /// <summary>
        /// A nullable short with any value from -32768 to 32767 accepted.
        /// </summary>
        private global::System.Nullable<short> _CheckeoIntegridad;

        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<short> CheckeoIntegridad
        {
            get
            {
                return _CheckeoIntegridad;
            }
            set
            {
                ReportPropertyChanging("CheckeoIntegridad");
                _CheckeoIntegridad = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CheckeoIntegridad");
            }
        }

        /// <summary>
        /// A three-state flag like the others; null is kept as null, not turned into false.
        /// </summary>
        private global::System.Nullable<bool> _HabilitarCompresion;

        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<bool> HabilitarCompresion
        {
            get
            {
                return _HabilitarCompresion;
            }
            set
            {
                ReportPropertyChanging("HabilitarCompresion");
                _HabilitarCompresion = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("HabilitarCompresion");
            }
        }

        /// <summary>
        /// Values must fit a signed 16-bit short, from -32768 to 32767, while PuertoCorreo below is
        /// an int. Assigning a larger int needs an explicit cast at the caller, and such a cast
        /// wraps the value.
        /// </summary>
        private global::System.Nullable<short> _Puerto;

        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<short> Puerto
        {
            get
            {
                return _Puerto;
            }
            set
            {
                ReportPropertyChanging("Puerto");
                _Puerto = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Puerto");
            }
        }

        /// <summary>
        /// Nullable int with no range check, like Dia, but stored separately from it.
        /// </summary>
        private global::System.Nullable<int> _CorreoDia;

        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CorreoDia
        {
            get
            {
                return _CorreoDia;
            }
            set
            {
                ReportPropertyChanging("CorreoDia");
                _CorreoDia = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CorreoDia");
            }
        }

        /// <summary>
        /// A full nullable DateTime, unlike Hora, which is an int. Callers must decide which parts
        /// of the stored date and time they read.
        /// </summary>
        private global::System.Nullable<global::System.DateTime> _CorreoHora;

        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> CorreoHora
        {
            get
            {
                return _CorreoHora;
            }
            set
            {
                ReportPropertyChanging("CorreoHora");
                _CorreoHora = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CorreoHora");
            }
        }

        /// <summary>
        /// Nullable int with no bound; 0 or a negative number is stored as given.
        /// </summary>
        private global::System.Nullable<int> _CorreoCadaCuantasHoras;

        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CorreoCadaCuantasHoras
        {
            get
            {
                return _CorreoCadaCuantasHoras;
            }
            set
            {
                ReportPropertyChanging("CorreoCadaCuantasHoras");
                _CorreoCadaCuantasHoras = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CorreoCadaCuantasHoras");
            }
        }

        /// <summary>
        /// Nullable int count, unbounded in this class.
        /// </summary>
        private global::System.Nullable<int> _CorreoIntentosFallidos;

        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CorreoIntentosFallidos
        {
            get
            {
                return _CorreoIntentosFallidos;
            }
            set
            {
                ReportPropertyChanging("CorreoIntentosFallidos");
                _CorreoIntentosFallidos = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CorreoIntentosFallidos");
            }
        }

        /// <summary>
        /// Stored independently of UsuarioCorreo and PasswordCorreo; setting it to false does not
        /// clear them.
        /// </summary>
        private global::System.Nullable<bool> _SMTPRequiereAut;

        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<bool> SMTPRequiereAut
        {
            get
            {
                return _SMTPRequiereAut;
            }
            set
            {
                ReportPropertyChanging("SMTPRequiereAut");
                _SMTPRequiereAut = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SMTPRequiereAut");
            }
        }

        /// <summary>
        /// An int, unlike Puerto, so its range is not limited to 16 bits. No port range is checked
        /// here.
        /// </summary>
        private global::System.Nullable<int> _PuertoCorreo;

        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> PuertoCorreo
        {
            get
            {
                return _PuertoCorreo;
            }
            set
            {
                ReportPropertyChanging("PuertoCorreo");
                _PuertoCorreo = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PuertoCorreo");
            }
        }

        /// <summary>
        /// Nullable int with no bound enforced in this class.
        /// </summary>
        private global::System.Nullable<int> _CorreoDiasRespaldado;

        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CorreoDiasRespaldado
        {
            get
            {
                return _CorreoDiasRespaldado;
            }
            set
            {
                ReportPropertyChanging("CorreoDiasRespaldado");
                _CorreoDiasRespaldado = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CorreoDiasRespaldado");
            }
        }

        /// <summary>
        /// Nullable string whose allowed values are not defined here. This is the last property;
        /// every column above follows the same setter pattern.
        /// </summary>
        private string _Idioma;

        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Idioma
        {
            get
            {
                return _Idioma;
            }
            set
            {
                ReportPropertyChanging("Idioma");
                // Uses the nullable-string overload like every string property here, so null is
                // accepted and any other string is kept unchanged.
                _Idioma = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Idioma");
            }
        }

    }
}
