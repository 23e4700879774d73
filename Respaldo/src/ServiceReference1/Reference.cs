/*
 * Defines classes that XmlSerializer can write and read: a principal record, its abstract bases
 * StructuralObject and EntityObject, and EntityKey and EntityKeyMember, which carry the key. Each
 * property setter stores the value and then raises PropertyChanged with the property's name, so
 * bound controls or other listeners see every assignment. Subscribing and unsubscribing use
 * lock-free CompareExchange loops, so handlers can be added from several threads without a lock.
 * The XmlElement Order values fix the order of elements in the XML. XmlInclude lets the serializer
 * accept a principal where a base type is declared.
 */
namespace Respaldo.ServiceReference1 {
    using System.Data.Entity.Core.Objects.DataClasses;
    
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(principal))]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    [global::System.Xml.Serialization.XmlIncludeAttribute(typeof(EntityObject))]
    public abstract class StructuralObject : object, global::System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// A single backing delegate holds every PropertyChanged subscriber.
        /// </summary>
        private global::System.ComponentModel.PropertyChangedEventHandler PropertyChangedField;
        
        /// <remarks/>
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            // Runs on each += of a handler. Adding null leaves the list as it was, because Combine
            // with a null operand returns the other operand.
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design", "4.0.0.0")]
            add {
                // Lock-free add: this retries until no other thread changed the delegate between
                // the read and the CompareExchange.
                global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged2;
                // The field is read only once, before the loop. Each retry works from the value
                // that CompareExchange returned rather than reading the field again.
                global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged1 = this.PropertyChangedField;
                do {
                    // This snapshot is both the base the new delegate is built from and the value
                    // CompareExchange expects to still find in the field.
                    PropertyChanged2 = PropertyChanged1;
                    // Combine makes a new delegate and does not change the old one. Example: the
                    // field holds A, thread 1 builds A+B and thread 2 builds A+C. Thread 1's
                    // exchange succeeds. Thread 2's exchange returns A+B, so it loops and builds
                    // A+B+C from that.
                    global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged3 = ((global::System.ComponentModel.PropertyChangedEventHandler)(global::System.Delegate.Combine(PropertyChanged2, value)));
                    // CompareExchange returns the value that was in the field. If it differs from
                    // the one read, another thread won and the loop rebuilds the delegate from the
                    // newer value.
                    PropertyChanged1 = global::System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedField, PropertyChanged3, PropertyChanged2);
                } while ((PropertyChanged1 != PropertyChanged2));
            }
            // Runs on each -= of a handler. Removing a handler that was never added leaves the
            // list unchanged, and removing the only handler sets the field back to null.
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design", "4.0.0.0")]
            remove {
                // Same lock-free retry as add, removing instead of combining.
                global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged2;
                // As in add, the field is read once, and each later round starts from the value
                // CompareExchange handed back.
                global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged1 = this.PropertyChangedField;
                do {
                    PropertyChanged2 = PropertyChanged1;
                    // Delegate.Remove takes off the last occurrence of value. A handler added
                    // twice is still called once after one removal and needs a second removal to
                    // stop.
                    global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged3 = ((global::System.ComponentModel.PropertyChangedEventHandler)(global::System.Delegate.Remove(PropertyChanged2, value)));
                    // The shortened delegate is stored only if the field still holds the snapshot
                    // it was computed from. Otherwise the loop recomputes it from the newer value.
                    PropertyChanged1 = global::System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedField, PropertyChanged3, PropertyChanged2);
                } while ((PropertyChanged1 != PropertyChanged2));
            }
        }
        
        /// <summary>
        /// Every setter calls this after storing the value, so listeners always see the new value.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
        protected void RaisePropertyChanged(string propertyName) {
            // The delegate is copied first, so an unsubscribe on another thread between the null
            // check and the call cannot cause a null call.
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChangedField;
            // With no subscribers the field is null, and the change goes unreported.
            if ((propertyChanged != null)) {
                // Handlers run synchronously on the thread that ran the setter and in subscription
                // order. The setter does not return until they all finish, and an exception from a
                // handler passes up through the setter.
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(principal))]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public abstract class EntityObject : StructuralObject {
        
        /// <summary>
        /// Carries the entity key over the wire with the entity.
        /// </summary>
        private EntityKey entityKeyField;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public EntityKey EntityKey {
            // Returns whatever was last assigned, or null if nothing has been set.
            get {
                return this.entityKeyField;
            }
            set {
                // Only the reference is stored. Later changes to the key's own properties raise
                // events on the EntityKey, not on this object.
                this.entityKeyField = value;
                // Raised on every assignment, even when the same key is assigned again, because
                // the new value is never compared with the old one.
                this.RaisePropertyChanged("EntityKey");
            }
        }
    }
    
    /// <remarks/>
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class principal : EntityObject {
        
        /// <summary>
        /// Holds 0 until set. Being an int, it always appears in the XML and has no null form.
        /// </summary>
        private int idField;
        
        /// <summary>
        /// A plain string. With its property not marked IsNullable, a null value is left out of the
        /// XML rather than written as an element.
        /// </summary>
        private string direccionIPField;
        
        private string serieUnicaField;
        
        private string serieField;
        
        /// <summary>
        /// Nullable, and its property is marked IsNullable, so a missing value is written as an
        /// element with xsi:nil instead of being omitted.
        /// </summary>
        private System.Nullable<System.DateTime> ultimaConexionField;
        
        /// <summary>
        /// Three states: null, true or false. Code reading it has to handle the null case as well
        /// as false.
        /// </summary>
        private System.Nullable<bool> tieneLicenciaField;
        
        private System.Nullable<System.DateTime> fechaExpiracionLicenciaField;
        
        private string versionField;
        
        private string empresaField;
        
        private string correoField;
        
        /// <summary>
        /// Another three-state flag, written as xsi:nil when null, like the other nullable fields
        /// here.
        /// </summary>
        private System.Nullable<bool> autoGenerarLicenciaField;
        
        private System.Nullable<System.DateTime> fechaLicenciaAutogeneradaField;
        
        /// <summary>
        /// Three-state as well. Null and false are different values to the serializer and to any
        /// caller that tests HasValue.
        /// </summary>
        private System.Nullable<bool> invalidarProductoField;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int ID {
            // The getter returns the stored field directly, with no computation or default.
            get {
                return this.idField;
            }
            set {
                // Order=0 makes ID the first of principal's own elements. The serializer writes
                // the inherited EntityKey element before the members of the derived class.
                this.idField = value;
                // The name passed must match the property name exactly, because listeners that
                // filter by PropertyName compare it as a string.
                this.RaisePropertyChanged("ID");
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string DireccionIP {
            get {
                return this.direccionIPField;
            }
            set {
                this.direccionIPField = value;
                this.RaisePropertyChanged("DireccionIP");
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string SerieUnica {
            get {
                return this.serieUnicaField;
            }
            set {
                this.serieUnicaField = value;
                this.RaisePropertyChanged("SerieUnica");
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string Serie {
            get {
                return this.serieField;
            }
            set {
                // The value is stored as given. No format or length is checked before the event is
                // raised.
                this.serieField = value;
                this.RaisePropertyChanged("Serie");
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public System.Nullable<System.DateTime> UltimaConexion {
            get {
                return this.ultimaConexionField;
            }
            set {
                // Assigning null here still raises the event, so listeners must accept a null
                // HasValue state.
                this.ultimaConexionField = value;
                this.RaisePropertyChanged("UltimaConexion");
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public System.Nullable<bool> TieneLicencia {
            get {
                return this.tieneLicenciaField;
            }
            set {
                // Setting the same value twice raises the event twice, because the setter makes no
                // equality check.
                this.tieneLicenciaField = value;
                this.RaisePropertyChanged("TieneLicencia");
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
        public System.Nullable<System.DateTime> FechaExpiracionLicencia {
            get {
                return this.fechaExpiracionLicenciaField;
            }
            set {
                this.fechaExpiracionLicenciaField = value;
                this.RaisePropertyChanged("FechaExpiracionLicencia");
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string Version {
            get {
                return this.versionField;
            }
            set {
                // Kept as text. Nothing in this class parses or validates it.
                this.versionField = value;
                this.RaisePropertyChanged("Version");
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string Empresa {
            get {
                return this.empresaField;
            }
            set {
                this.empresaField = value;
                this.RaisePropertyChanged("Empresa");
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string Correo {
            get {
                return this.correoField;
            }
            set {
                this.correoField = value;
                this.RaisePropertyChanged("Correo");
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=10)]
        public System.Nullable<bool> AutoGenerarLicencia {
            get {
                return this.autoGenerarLicenciaField;
            }
            set {
                // Order=10 fixes this element's position. A reader that expects the elements in
                // sequence needs this order kept.
                this.autoGenerarLicenciaField = value;
                this.RaisePropertyChanged("AutoGenerarLicencia");
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=11)]
        public System.Nullable<System.DateTime> FechaLicenciaAutogenerada {
            get {
                return this.fechaLicenciaAutogeneradaField;
            }
            set {
                this.fechaLicenciaAutogeneradaField = value;
                this.RaisePropertyChanged("FechaLicenciaAutogenerada");
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=12)]
        public System.Nullable<bool> InvalidarProducto {
            get {
                return this.invalidarProductoField;
            }
            set {
                // The last element of principal in the XML, at Order=12.
                this.invalidarProductoField = value;
                this.RaisePropertyChanged("InvalidarProducto");
            }
        }
    }
    
    /// <remarks/>
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class EntityKey : object, global::System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Serialized first within EntityKey, at Order 0.
        /// </summary>
        private string entitySetNameField;
        
        private string entityContainerNameField;
        
        /// <summary>
        /// Stored as an array reference. The property setter raises an event only when the whole
        /// array is replaced.
        /// </summary>
        private EntityKeyMember[] entityKeyValuesField;
        
        /// <summary>
        /// This class declares its own event and backing field because it does not derive from
        /// StructuralObject.
        /// </summary>
        private global::System.ComponentModel.PropertyChangedEventHandler PropertyChangedField;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string EntitySetName {
            get {
                return this.entitySetNameField;
            }
            set {
                this.entitySetNameField = value;
                this.RaisePropertyChanged("EntitySetName");
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string EntityContainerName {
            get {
                return this.entityContainerNameField;
            }
            set {
                this.entityContainerNameField = value;
                this.RaisePropertyChanged("EntityContainerName");
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlArrayAttribute(Order=2)]
        public EntityKeyMember[] EntityKeyValues {
            // Returns the same array instance that was set. A caller changing its slots alters
            // this key without any PropertyChanged from the key.
            get {
                return this.entityKeyValuesField;
            }
            set {
                // Raised when a new array is assigned, including null. Changes to individual
                // members raise events only on those EntityKeyMember objects.
                this.entityKeyValuesField = value;
                this.RaisePropertyChanged("EntityKeyValues");
            }
        }
        
        /// <remarks/>
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            // EntityKey keeps its own subscriber list. Subscribing to an EntityObject that holds
            // this key does not report changes made inside the key.
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design", "4.0.0.0")]
            add {
                // This uses the same lock-free CompareExchange loop as StructuralObject.
                global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged2;
                global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged1 = this.PropertyChangedField;
                do {
                    PropertyChanged2 = PropertyChanged1;
                    global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged3 = ((global::System.ComponentModel.PropertyChangedEventHandler)(global::System.Delegate.Combine(PropertyChanged2, value)));
                    // The loop ends only once the exchange has stored the combined delegate
                    // against an unchanged snapshot.
                    PropertyChanged1 = global::System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedField, PropertyChanged3, PropertyChanged2);
                } while ((PropertyChanged1 != PropertyChanged2));
            }
            // Removing a handler that is not present leaves the list as it was.
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design", "4.0.0.0")]
            remove {
                global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged2;
                global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged1 = this.PropertyChangedField;
                do {
                    PropertyChanged2 = PropertyChanged1;
                    global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged3 = ((global::System.ComponentModel.PropertyChangedEventHandler)(global::System.Delegate.Remove(PropertyChanged2, value)));
                    // On a failed exchange the loop recomputes the removal from the newer delegate
                    // that CompareExchange returned.
                    PropertyChanged1 = global::System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedField, PropertyChanged3, PropertyChanged2);
                } while ((PropertyChanged1 != PropertyChanged2));
            }
        }
        
        /// <summary>
        /// Protected, so only this class and its subclasses raise the event. The setters above are
        /// the only callers shown.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
        protected void RaisePropertyChanged(string propertyName) {
            // Copying the field first keeps the null check and the call on the same delegate, even
            // if another thread unsubscribes meanwhile.
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class EntityKeyMember : object, global::System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// The key member's name, written at Order 0 before its value.
        /// </summary>
        private string keyField;
        
        /// <summary>
        /// Typed as object. XmlSerializer marks the runtime type with xsi:type, and it can only
        /// write types it knows about.
        /// </summary>
        private object valueField;
        
        /// <summary>
        /// The backing list of subscribers, separate from the EntityKey that may hold this member.
        /// </summary>
        private global::System.ComponentModel.PropertyChangedEventHandler PropertyChangedField;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Key {
            // Returns the stored name with no default, so it is null until set.
            get {
                return this.keyField;
            }
            set {
                this.keyField = value;
                this.RaisePropertyChanged("Key");
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public object Value {
            get {
                return this.valueField;
            }
            set {
                // Any object can be assigned, including null. The event fires whether or not the
                // value changed.
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        /// <remarks/>
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            // The same add logic as in EntityKey, working on this member's own field.
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design", "4.0.0.0")]
            add {
                // This uses the same lock-free CompareExchange loop as StructuralObject.
                global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged2;
                global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged1 = this.PropertyChangedField;
                do {
                    PropertyChanged2 = PropertyChanged1;
                    global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged3 = ((global::System.ComponentModel.PropertyChangedEventHandler)(global::System.Delegate.Combine(PropertyChanged2, value)));
                    // Retries until no other thread has replaced the delegate between the snapshot
                    // and the exchange.
                    PropertyChanged1 = global::System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedField, PropertyChanged3, PropertyChanged2);
                } while ((PropertyChanged1 != PropertyChanged2));
            }
            // Unsubscribing works like the other classes: the last matching occurrence is removed
            // without a lock.
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design", "4.0.0.0")]
            remove {
                global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged2;
                global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged1 = this.PropertyChangedField;
                do {
                    PropertyChanged2 = PropertyChanged1;
                    global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged3 = ((global::System.ComponentModel.PropertyChangedEventHandler)(global::System.Delegate.Remove(PropertyChanged2, value)));
                    // Stores the reduced delegate only against the snapshot it was built from, and
                    // loops otherwise.
                    PropertyChanged1 = global::System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedField, PropertyChanged3, PropertyChanged2);
                } while ((PropertyChanged1 != PropertyChanged2));
            }
        }
        
        /// <summary>
        /// Raises the event for this member only. Nothing here forwards the change to the EntityKey
        /// that holds the member.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
        protected void RaisePropertyChanged(string propertyName) {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChangedField;
            if ((propertyChanged != null)) {
                // Each call creates new event args carrying the property name, and handlers run
                // before the setter returns.
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
