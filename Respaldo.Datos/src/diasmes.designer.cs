namespace Respaldo.Datos {
    using System;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    
    [EdmEntityTypeAttribute(NamespaceName="RespaldoModel", Name="diasmes")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class diasmes : EntityObject {
        public static diasmes Creatediasmes(int id) {
            diasmes diasmes = new diasmes();
            diasmes.ID = id;
            return diasmes;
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
