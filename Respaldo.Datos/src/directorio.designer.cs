namespace Respaldo.Datos {
    using System;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    
    [EdmEntityTypeAttribute(NamespaceName="RespaldoModel", Name="directorio")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class directorio : EntityObject {
        public static directorio Createdirectorio(int directorioID) {
            directorio directorio = new directorio();
            directorio.DirectorioID = directorioID;
            return directorio;
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Ruta {
            get {
                return this._Ruta;
            }
            set {
                this.ReportPropertyChanging("Ruta");
                this._Ruta = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Ruta");
            }
        }
        private string _Ruta;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int DirectorioID {
            get {
                return this._DirectorioID;
            }
            set {
                if ((this._DirectorioID != value)) {
                    this.ReportPropertyChanging("DirectorioID");
                    this._DirectorioID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("DirectorioID");
                }
            }
        }
        private int _DirectorioID;
    }
    [EdmEntityTypeAttribute(NamespaceName="RespaldoModel", Name="fichero")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class fichero : EntityObject {
        public static fichero Createfichero(long ficheroID) {
            fichero fichero = new fichero();
            fichero.FicheroID = ficheroID;
            return fichero;
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Nombre {
            get {
                return this._Nombre;
            }
            set {
                this.ReportPropertyChanging("Nombre");
                this._Nombre = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Nombre");
            }
        }
        private string _Nombre;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Ruta {
            get {
                return this._Ruta;
            }
            set {
                this.ReportPropertyChanging("Ruta");
                this._Ruta = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Ruta");
            }
        }
        private string _Ruta;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> UltimaModificacion {
            get {
                return this._UltimaModificacion;
            }
            set {
                this.ReportPropertyChanging("UltimaModificacion");
                this._UltimaModificacion = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("UltimaModificacion");
            }
        }
        private Nullable<global::System.DateTime> _UltimaModificacion;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<long> Tamano {
            get {
                return this._Tamano;
            }
            set {
                this.ReportPropertyChanging("Tamano");
                this._Tamano = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Tamano");
            }
        }
        private Nullable<long> _Tamano;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> FechaRespaldo {
            get {
                return this._FechaRespaldo;
            }
            set {
                this.ReportPropertyChanging("FechaRespaldo");
                this._FechaRespaldo = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("FechaRespaldo");
            }
        }
        private Nullable<global::System.DateTime> _FechaRespaldo;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<long> TamanoRespaldo {
            get {
                return this._TamanoRespaldo;
            }
            set {
                this.ReportPropertyChanging("TamanoRespaldo");
                this._TamanoRespaldo = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("TamanoRespaldo");
            }
        }
        private Nullable<long> _TamanoRespaldo;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Estado {
            get {
                return this._Estado;
            }
            set {
                this.ReportPropertyChanging("Estado");
                this._Estado = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Estado");
            }
        }
        private string _Estado;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<byte> Bansera1 {
            get {
                return this._Bansera1;
            }
            set {
                this.ReportPropertyChanging("Bansera1");
                this._Bansera1 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Bansera1");
            }
        }
        private Nullable<byte> _Bansera1;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<byte> Bandera2 {
            get {
                return this._Bandera2;
            }
            set {
                this.ReportPropertyChanging("Bandera2");
                this._Bandera2 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Bandera2");
            }
        }
        private Nullable<byte> _Bandera2;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public long FicheroID {
            get {
                return this._FicheroID;
            }
            set {
                if ((this._FicheroID != value)) {
                    this.ReportPropertyChanging("FicheroID");
                    this._FicheroID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("FicheroID");
                }
            }
        }
        private long _FicheroID;
    }
}
