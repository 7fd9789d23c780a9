namespace LibreriaVirtual.Models {
    using System;
    using System.ComponentModel;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using System.ComponentModel.DataAnnotations;

    [System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [Serializable()]
    [EdmEntityTypeAttribute(NamespaceName="LibreriaVirtualModel", Name="Carrito")]
    public partial class Carrito : EntityObject {

        #region Factory Method

        public static Carrito CreateCarrito(int idRecord, string idCar, int idLibro, int numero,
                                          System.DateTime fechaCreado, int numeroEbook) {
            return new Carrito {IdRecord = idRecord, IdCar = idCar, IdLibro = idLibro, Numero = numero,
                              FechaCreado = fechaCreado,  NumeroEbook = numeroEbook};
        }
        #endregion
        #region Primitive Properties

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int IdRecord {
            get {
                return _IdRecord;
            }
            set {
                if (_IdRecord != value) {
                    OnIdRecordChanging(value);
                    ReportPropertyChanging("IdRecord");
                    _IdRecord = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("IdRecord");
                    OnIdRecordChanged();
                }
            }
        }
        private int _IdRecord;
        partial void OnIdRecordChanging(int value);
        partial void OnIdRecordChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string IdCar {
            get {
                return _IdCar;
            }
            set {
                OnIdCarChanging(value);
                ReportPropertyChanging("IdCar");
                _IdCar = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("IdCar");
                OnIdCarChanged();
            }
        }
        private string _IdCar;
        partial void OnIdCarChanging(string value);
        partial void OnIdCarChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int IdLibro {
            get {
                return _IdLibro;
            }
            set {
                OnIdLibroChanging(value);
                ReportPropertyChanging("IdLibro");
                _IdLibro = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IdLibro");
                OnIdLibroChanged();
            }
        }
        private int _IdLibro;
        partial void OnIdLibroChanging(int value);
        partial void OnIdLibroChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int Numero {
            get {
                return _Numero;
            }
            set {
                OnNumeroChanging(value);
                ReportPropertyChanging("Numero");
                _Numero = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Numero");
                OnNumeroChanged();
            }
        }
        private int _Numero;
        partial void OnNumeroChanging(int value);
        partial void OnNumeroChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime FechaCreado {
            get {
                return _FechaCreado;
            }
            set {
                OnFechaCreadoChanging(value);
                ReportPropertyChanging("FechaCreado");
                _FechaCreado = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FechaCreado");
                OnFechaCreadoChanged();
            }
        }
        private global::System.DateTime _FechaCreado;
        partial void OnFechaCreadoChanging(global::System.DateTime value);
        partial void OnFechaCreadoChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int NumeroEbook {
            get {
                return _NumeroEbook;
            }
            set {
                OnNumeroEbookChanging(value);
                ReportPropertyChanging("NumeroEbook");
                _NumeroEbook = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NumeroEbook");
                OnNumeroEbookChanged();
            }
        }
        private int _NumeroEbook;
        partial void OnNumeroEbookChanging(int value);
        partial void OnNumeroEbookChanged();

        #endregion

        #region Navigation Properties

        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("LibreriaVirtualModel", "FK_Carrito_Carrito", "Libros")]
        public Libros Libros {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Libros>("LibreriaVirtualModel.FK_Carrito_Carrito", "Libros").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Libros>("LibreriaVirtualModel.FK_Carrito_Carrito", "Libros").Value = value;
            }
        }

        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Libros> LibrosReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Libros>("LibreriaVirtualModel.FK_Carrito_Carrito", "Libros");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Libros>("LibreriaVirtualModel.FK_Carrito_Carrito", "Libros", value);
                }
            }
        }
        #endregion
    }
}
