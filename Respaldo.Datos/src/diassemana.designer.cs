namespace Respaldo.Datos {
    using System;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    
    [EdmEntityTypeAttribute(NamespaceName="RespaldoModel", Name="diassemana")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class diassemana : EntityObject {
        public static diassemana Creatediassemana(int id) {
            diassemana diassemana = new diassemana();
            diassemana.ID = id;
            return diassemana;
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int ID {
            get {
                return this._ID;
            }
            set {
                if ((this._ID != value)) {
                    this.ReportPropertyChanging("ID");
                    this._ID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID");
                }
            }
        }
        private int _ID;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Dia {
            get {
                return this._Dia;
            }
            set {
                this.ReportPropertyChanging("Dia");
                this._Dia = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Dia");
            }
        }
        private string _Dia;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> Chekado {
            get {
                return this._Chekado;
            }
            set {
                this.ReportPropertyChanging("Chekado");
                this._Chekado = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Chekado");
            }
        }
        private Nullable<bool> _Chekado;
    }
}
