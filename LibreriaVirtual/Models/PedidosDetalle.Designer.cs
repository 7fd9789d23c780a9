#pragma warning disable 1591

namespace LibreriaVirtual.Models {
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="LibreriaVirtualModel", Name="PedidosDetalle")]
    [global::System.Serializable()]
    public partial class PedidosDetalle : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject {
        /// <summary>
        /// Create a new PedidosDetalle object.
        /// </summary>
        /// <param name="idPedido">Initial value of the IdPedido property.</param>
        /// <param name="idDetalle">Initial value of the IdDetalle property.</param>
        public static PedidosDetalle CreatePedidosDetalle(int idPedido, int idDetalle) {
            PedidosDetalle pedidosDetalle = new PedidosDetalle();
            pedidosDetalle.IdPedido = idPedido;
            pedidosDetalle.IdDetalle = idDetalle;
            return pedidosDetalle;
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int IdPedido {
            get {
                return _IdPedido;
            }
            set {
                if (_IdPedido != value) {
                    OnIdPedidoChanging(value);
                    ReportPropertyChanging("IdPedido");
                    _IdPedido = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("IdPedido");
                    OnIdPedidoChanged();
                }
            }
        }
        private int _IdPedido;
        partial void OnIdPedidoChanging(int value);
        partial void OnIdPedidoChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int IdDetalle {
            get {
                return _IdDetalle;
            }
            set {
                if (_IdDetalle != value) {
                    OnIdDetalleChanging(value);
                    ReportPropertyChanging("IdDetalle");
                    _IdDetalle = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("IdDetalle");
                    OnIdDetalleChanged();
                }
            }
        }
        private int _IdDetalle;
        partial void OnIdDetalleChanging(int value);
        partial void OnIdDetalleChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<int> IdLibro {
            get {
                return _IdLibro;
            }
            set {
                OnIdLibroChanging(value);
                ReportPropertyChanging("IdLibro");
                _IdLibro = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IdLibro");
                OnIdLibroChanged();
            }
        }
        private global::System.Nullable<int> _IdLibro;
        partial void OnIdLibroChanging(global::System.Nullable<int> value);
        partial void OnIdLibroChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<int> CantidadLibro {
            get {
                return _CantidadLibro;
            }
            set {
                OnCantidadLibroChanging(value);
                ReportPropertyChanging("CantidadLibro");
                _CantidadLibro = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CantidadLibro");
                OnCantidadLibroChanged();
            }
        }
        private global::System.Nullable<int> _CantidadLibro;
        partial void OnCantidadLibroChanging(global::System.Nullable<int> value);
        partial void OnCantidadLibroChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<int> CantidadEbook {
            get {
                return _CantidadEbook;
            }
            set {
                OnCantidadEbookChanging(value);
                ReportPropertyChanging("CantidadEbook");
                _CantidadEbook = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CantidadEbook");
                OnCantidadEbookChanged();
            }
        }
        private global::System.Nullable<int> _CantidadEbook;
        partial void OnCantidadEbookChanging(global::System.Nullable<int> value);
        partial void OnCantidadEbookChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<decimal> PrecioLibro {
            get {
                return _PrecioLibro;
            }
            set {
                OnPrecioLibroChanging(value);
                ReportPropertyChanging("PrecioLibro");
                _PrecioLibro = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PrecioLibro");
                OnPrecioLibroChanged();
            }
        }
        private global::System.Nullable<decimal> _PrecioLibro;
        partial void OnPrecioLibroChanging(global::System.Nullable<decimal> value);
        partial void OnPrecioLibroChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<decimal> PrecioEbook {
            get {
                return _PrecioEbook;
            }
            set {
                OnPrecioEbookChanging(value);
                ReportPropertyChanging("PrecioEbook");
                _PrecioEbook = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PrecioEbook");
                OnPrecioEbookChanged();
            }
        }
        private global::System.Nullable<decimal> _PrecioEbook;
        partial void OnPrecioEbookChanging(global::System.Nullable<decimal> value);
        partial void OnPrecioEbookChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("LibreriaVirtualModel", "FK_PedidosDetalle_Libros", "Libros")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        public LibreriaVirtual.Models.Libros Libros {
            get {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LibreriaVirtual.Models.Libros>("LibreriaVirtualModel.FK_PedidosDetalle_Libros", "Libros").Value;
            }
            set {
                ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LibreriaVirtual.Models.Libros>("LibreriaVirtualModel.FK_PedidosDetalle_Libros", "Libros").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityReference<LibreriaVirtual.Models.Libros> LibrosReference {
            get {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LibreriaVirtual.Models.Libros>("LibreriaVirtualModel.FK_PedidosDetalle_Libros", "Libros");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<LibreriaVirtual.Models.Libros>("LibreriaVirtualModel.FK_PedidosDetalle_Libros", "Libros", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("LibreriaVirtualModel", "FK_PedidosDetalle_Pedidos", "Pedidos")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        public LibreriaVirtual.Models.Pedidos Pedidos {
            get {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LibreriaVirtual.Models.Pedidos>("LibreriaVirtualModel.FK_PedidosDetalle_Pedidos", "Pedidos").Value;
            }
            set {
                ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LibreriaVirtual.Models.Pedidos>("LibreriaVirtualModel.FK_PedidosDetalle_Pedidos", "Pedidos").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityReference<LibreriaVirtual.Models.Pedidos> PedidosReference {
            get {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LibreriaVirtual.Models.Pedidos>("LibreriaVirtualModel.FK_PedidosDetalle_Pedidos", "Pedidos");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<LibreriaVirtual.Models.Pedidos>("LibreriaVirtualModel.FK_PedidosDetalle_Pedidos", "Pedidos", value);
                }
            }
        }
    }

#pragma warning restore 1591

}
