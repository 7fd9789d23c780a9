#pragma warning disable 1591

using System;
using System.ComponentModel;
using System.Data.Entity.Core.EntityClient;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace LibreriaVirtual.Models
{
    #region Contexts
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    public partial class LibreriaVirtualEntities : ObjectContext
    {
        #region Constructors
    
        /// <summary>
        /// Initializes a new LibreriaVirtualEntities object using the connection string found in the 'LibreriaVirtualEntities' section of the application configuration file.
        /// </summary>
        public LibreriaVirtualEntities() : base("name=LibreriaVirtualEntities", "LibreriaVirtualEntities")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
            OnContextCreated();
        }
    
        /// <summary>
        /// Initialize a new LibreriaVirtualEntities object.
        /// </summary>
        public LibreriaVirtualEntities(string connectionString) : base(connectionString, "LibreriaVirtualEntities")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
            OnContextCreated();
        }
    
        /// <summary>
        /// Initialize a new LibreriaVirtualEntities object.
        /// </summary>
        public LibreriaVirtualEntities(EntityConnection connection) : base(connection, "LibreriaVirtualEntities")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
            OnContextCreated();
        }
    
        partial void OnContextCreated();
    
        #endregion
        #region ObjectSet Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Categorias> Categorias
        {
            get
            {
                if ((_Categorias == null))
                {
                    _Categorias = CreateObjectSet<Categorias>("Categorias");
                }
                return _Categorias;
            }
        }
        private ObjectSet<Categorias> _Categorias;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Clientes> Clientes
        {
            get
            {
                if ((_Clientes == null))
                {
                    _Clientes = CreateObjectSet<Clientes>("Clientes");
                }
                return _Clientes;
            }
        }
        private ObjectSet<Clientes> _Clientes;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Libros> Libros
        {
            get
            {
                if ((_Libros == null))
                {
                    _Libros = CreateObjectSet<Libros>("Libros");
                }
                return _Libros;
            }
        }
        private ObjectSet<Libros> _Libros;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Pedidos> Pedidos
        {
            get
            {
                if ((_Pedidos == null))
                {
                    _Pedidos = CreateObjectSet<Pedidos>("Pedidos");
                }
                return _Pedidos;
            }
        }
        private ObjectSet<Pedidos> _Pedidos;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<PedidosDetalle> PedidosDetalle
        {
            get
            {
                if ((_PedidosDetalle == null))
                {
                    _PedidosDetalle = CreateObjectSet<PedidosDetalle>("PedidosDetalle");
                }
                return _PedidosDetalle;
            }
        }
        private ObjectSet<PedidosDetalle> _PedidosDetalle;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Carrito> Carrito
        {
            get
            {
                if ((_Carrito == null))
                {
                    _Carrito = CreateObjectSet<Carrito>("Carrito");
                }
                return _Carrito;
            }
        }
        private ObjectSet<Carrito> _Carrito;

        #endregion

        #region AddTo Methods

        /// <summary>
        /// Adds a new object to the Categorias EntitySet.
        /// </summary>
        public void AddToCategorias(Categorias categorias)
        {
            base.AddObject("Categorias", categorias);
        }

        /// <summary>
        /// Adds a new object to the Clientes EntitySet.
        /// </summary>
        public void AddToClientes(Clientes clientes)
        {
            base.AddObject("Clientes", clientes);
        }

        /// <summary>
        /// Adds a new object to the Libros EntitySet.
        /// </summary>
        public void AddToLibros(Libros libros)
        {
            base.AddObject("Libros", libros);
        }

        /// <summary>
        /// Adds a new object to the Pedidos EntitySet.
        /// </summary>
        public void AddToPedidos(Pedidos pedidos)
        {
            base.AddObject("Pedidos", pedidos);
        }

        /// <summary>
        /// Adds a new object to the PedidosDetalle EntitySet.
        /// </summary>
        public void AddToPedidosDetalle(PedidosDetalle pedidosDetalle)
        {
            base.AddObject("PedidosDetalle", pedidosDetalle);
        }

        /// <summary>
        /// Adds a new object to the Carrito EntitySet.
        /// </summary>
        public void AddToCarrito(Carrito carrito)
        {
            base.AddObject("Carrito", carrito);
        }

        #endregion
       #region Function Imports 
        #endregion 
    }

    #endregion

    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="LibreriaVirtualModel", Name="Carrito")]
    public partial class Carrito : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new Carrito object.
        /// </summary>
        /// <param name="idRecord">Initial value of the IdRecord property.</param>
        /// <param name="idCar">Initial value of the IdCar property.</param>
        /// <param name="idLibro">Initial value of the IdLibro property.</param>
        /// <param name="numero">Initial value of the Numero property.</param>
        /// <param name="fechaCreado">Initial value of the FechaCreado property.</param>
        /// <param name="numeroEbook">Initial value of the NumeroEbook property.</param>
        public static Carrito CreateCarrito(global::System.Int32 idRecord, global::System.String idCar, global::System.Int32 idLibro, global::System.Int32 numero, global::System.DateTime fechaCreado, global::System.Int32 numeroEbook)
        {
            Carrito carrito = new Carrito();
            carrito.IdRecord = idRecord;
            carrito.IdCar = idCar;
            carrito.IdLibro = idLibro;
            carrito.Numero = numero;
            carrito.FechaCreado = fechaCreado;
            carrito.NumeroEbook = numeroEbook;
            return carrito;
        }

        #endregion

        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 IdRecord
        {
            get
            {
                return _IdRecord;
            }
            set
            {
                if (_IdRecord != value)
                {
                    IdRecordChanging(value);
                    ReportPropertyChanging("IdRecord");
                    _IdRecord = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("IdRecord");
                    IdRecordChanged();
                }
            }
        }
        private global::System.Int32 _IdRecord;
        partial void IdRecordChanging(global::System.Int32 value);
        partial void IdRecordChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String IdCar
        {
            get
            {
                return _IdCar;
            }
            set
            {
                IdCarChanging(value);
                ReportPropertyChanging("IdCar");
                _IdCar = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("IdCar");
                IdCarChanged();
            }
        }
        private global::System.String _IdCar;
        partial void IdCarChanging(global::System.String value);
        partial void IdCarChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 IdLibro
        {
            get
            {
                return _IdLibro;
            }
            set
            {
                IdLibroChanging(value);
                ReportPropertyChanging("IdLibro");
                _IdLibro = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IdLibro");
                IdLibroChanged();
            }
        }
        private global::System.Int32 _IdLibro;
        partial void IdLibroChanging(global::System.Int32 value);
        partial void IdLibroChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Numero
        {
            get
            {
                return _Numero;
            }
            set
            {
                NumeroChanging(value);
                ReportPropertyChanging("Numero");
                _Numero = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Numero");
                NumeroChanged();
            }
        }
        private global::System.Int32 _Numero;
        partial void NumeroChanging(global::System.Int32 value);
        partial void NumeroChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime FechaCreado
        {
            get
            {
                return _FechaCreado;
            }
            set
            {
                FechaCreadoChanging(value);
                ReportPropertyChanging("FechaCreado");
                _FechaCreado = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FechaCreado");
                FechaCreadoChanged();
            }
        }
        private global::System.DateTime _FechaCreado;
        partial void FechaCreadoChanging(global::System.DateTime value);
        partial void FechaCreadoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 NumeroEbook
        {
            get
            {
                return _NumeroEbook;
            }
            set
            {
                NumeroEbookChanging(value);
                ReportPropertyChanging("NumeroEbook");
                _NumeroEbook = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NumeroEbook");
                NumeroEbookChanged();
            }
        }
        private global::System.Int32 _NumeroEbook;
        partial void NumeroEbookChanging(global::System.Int32 value);
        partial void NumeroEbookChanged();

        #endregion

    
        #region Navigation Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("LibreriaVirtualModel", "FK_Carrito_Carrito", "Libros")]
        public Libros Libros
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Libros>("LibreriaVirtualModel.FK_Carrito_Carrito", "Libros").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Libros>("LibreriaVirtualModel.FK_Carrito_Carrito", "Libros").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Libros> LibrosReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Libros>("LibreriaVirtualModel.FK_Carrito_Carrito", "Libros");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Libros>("LibreriaVirtualModel.FK_Carrito_Carrito", "Libros", value);
                }
            }
        }

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="LibreriaVirtualModel", Name="Categorias")]
    public partial class Categorias : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new Categorias object.
        /// </summary>
        /// <param name="idCategoria">Initial value of the IdCategoria property.</param>
        public static Categorias CreateCategorias(global::System.Int32 idCategoria)
        {
            Categorias categorias = new Categorias();
            categorias.IdCategoria = idCategoria;
            return categorias;
        }

        #endregion

        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 IdCategoria
        {
            get
            {
                return _IdCategoria;
            }
            set
            {
                if (_IdCategoria != value)
                {
                    IdCategoriaChanging(value);
                    ReportPropertyChanging("IdCategoria");
                    _IdCategoria = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("IdCategoria");
                    IdCategoriaChanged();
                }
            }
        }
        private global::System.Int32 _IdCategoria;
        partial void IdCategoriaChanging(global::System.Int32 value);
        partial void IdCategoriaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Nombre
        {
            get
            {
                return _Nombre;
            }
            set
            {
                NombreChanging(value);
                ReportPropertyChanging("Nombre");
                _Nombre = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Nombre");
                NombreChanged();
            }
        }
        private global::System.String _Nombre;
        partial void NombreChanging(global::System.String value);
        partial void NombreChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> IdCategoriaPadre
        {
            get
            {
                return _IdCategoriaPadre;
            }
            set
            {
                IdCategoriaPadreChanging(value);
                ReportPropertyChanging("IdCategoriaPadre");
                _IdCategoriaPadre = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IdCategoriaPadre");
                IdCategoriaPadreChanged();
            }
        }
        private Nullable<global::System.Int32> _IdCategoriaPadre;
        partial void IdCategoriaPadreChanging(Nullable<global::System.Int32> value);
        partial void IdCategoriaPadreChanged();

        #endregion

    
        #region Navigation Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("LibreriaVirtualModel", "FK_Categorias_Categorias", "Categorias1")]
        public EntityCollection<Categorias> Categorias1
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Categorias>("LibreriaVirtualModel.FK_Categorias_Categorias", "Categorias1");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Categorias>("LibreriaVirtualModel.FK_Categorias_Categorias", "Categorias1", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("LibreriaVirtualModel", "FK_Categorias_Categorias", "Categorias")]
        public Categorias Categorias2
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Categorias>("LibreriaVirtualModel.FK_Categorias_Categorias", "Categorias").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Categorias>("LibreriaVirtualModel.FK_Categorias_Categorias", "Categorias").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Categorias> Categorias2Reference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Categorias>("LibreriaVirtualModel.FK_Categorias_Categorias", "Categorias");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Categorias>("LibreriaVirtualModel.FK_Categorias_Categorias", "Categorias", value);
                }
            }
        }

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="LibreriaVirtualModel", Name="Clientes")]
    public partial class Clientes : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new Clientes object.
        /// </summary>
        /// <param name="idCliente">Initial value of the IdCliente property.</param>
        public static Clientes CreateClientes(global::System.Int32 idCliente)
        {
            Clientes clientes = new Clientes();
            clientes.IdCliente = idCliente;
            return clientes;
        }

        #endregion

        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 IdCliente
        {
            get
            {
                return _IdCliente;
            }
            set
            {
                if (_IdCliente != value)
                {
                    IdClienteChanging(value);
                    ReportPropertyChanging("IdCliente");
                    _IdCliente = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("IdCliente");
                    IdClienteChanged();
                }
            }
        }
        private global::System.Int32 _IdCliente;
        partial void IdClienteChanging(global::System.Int32 value);
        partial void IdClienteChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Nombre
        {
            get
            {
                return _Nombre;
            }
            set
            {
                NombreChanging(value);
                ReportPropertyChanging("Nombre");
                _Nombre = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Nombre");
                NombreChanged();
            }
        }
        private global::System.String _Nombre;
        partial void NombreChanging(global::System.String value);
        partial void NombreChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Apellidos
        {
            get
            {
                return _Apellidos;
            }
            set
            {
                ApellidosChanging(value);
                ReportPropertyChanging("Apellidos");
                _Apellidos = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Apellidos");
                ApellidosChanged();
            }
        }
        private global::System.String _Apellidos;
        partial void ApellidosChanging(global::System.String value);
        partial void ApellidosChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> Telefono
        {
            get
            {
                return _Telefono;
            }
            set
            {
                TelefonoChanging(value);
                ReportPropertyChanging("Telefono");
                _Telefono = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Telefono");
                TelefonoChanged();
            }
        }
        private Nullable<global::System.Int32> _Telefono;
        partial void TelefonoChanging(Nullable<global::System.Int32> value);
        partial void TelefonoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Domicilio
        {
            get
            {
                return _Domicilio;
            }
            set
            {
                DomicilioChanging(value);
                ReportPropertyChanging("Domicilio");
                _Domicilio = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Domicilio");
                DomicilioChanged();
            }
        }
        private global::System.String _Domicilio;
        partial void DomicilioChanging(global::System.String value);
        partial void DomicilioChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Poblacion
        {
            get
            {
                return _Poblacion;
            }
            set
            {
                PoblacionChanging(value);
                ReportPropertyChanging("Poblacion");
                _Poblacion = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Poblacion");
                PoblacionChanged();
            }
        }
        private global::System.String _Poblacion;
        partial void PoblacionChanging(global::System.String value);
        partial void PoblacionChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String NumCuenta
        {
            get
            {
                return _NumCuenta;
            }
            set
            {
                NumCuentaChanging(value);
                ReportPropertyChanging("NumCuenta");
                _NumCuenta = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NumCuenta");
                NumCuentaChanged();
            }
        }
        private global::System.String _NumCuenta;
        partial void NumCuentaChanging(global::System.String value);
        partial void NumCuentaChanged();

        #endregion

    
        #region Navigation Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("LibreriaVirtualModel", "FK_Pedidos_Clientes", "Pedidos")]
        public EntityCollection<Pedidos> Pedidos
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Pedidos>("LibreriaVirtualModel.FK_Pedidos_Clientes", "Pedidos");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Pedidos>("LibreriaVirtualModel.FK_Pedidos_Clientes", "Pedidos", value);
                }
            }
        }

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="LibreriaVirtualModel", Name="Libros")]
    public partial class Libros : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new Libros object.
        /// </summary>
        /// <param name="idLibro">Initial value of the IdLibro property.</param>
        public static Libros CreateLibros(global::System.Int32 idLibro)
        {
            Libros libros = new Libros();
            libros.IdLibro = idLibro;
            return libros;
        }

        #endregion

        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 IdLibro
        {
            get
            {
                return _IdLibro;
            }
            set
            {
                if (_IdLibro != value)
                {
                    IdLibroChanging(value);
                    ReportPropertyChanging("IdLibro");
                    _IdLibro = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("IdLibro");
                    IdLibroChanged();
                }
            }
        }
        private global::System.Int32 _IdLibro;
        partial void IdLibroChanging(global::System.Int32 value);
        partial void IdLibroChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ISBN
        {
            get
            {
                return _ISBN;
            }
            set
            {
                ISBNChanging(value);
                ReportPropertyChanging("ISBN");
                _ISBN = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ISBN");
                ISBNChanged();
            }
        }
        private global::System.String _ISBN;
        partial void ISBNChanging(global::System.String value);
        partial void ISBNChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Titulo
        {
            get
            {
                return _Titulo;
            }
            set
            {
                TituloChanging(value);
                ReportPropertyChanging("Titulo");
                _Titulo = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Titulo");
                TituloChanged();
            }
        }
        private global::System.String _Titulo;
        partial void TituloChanging(global::System.String value);
        partial void TituloChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Autor
        {
            get
            {
                return _Autor;
            }
            set
            {
                AutorChanging(value);
                ReportPropertyChanging("Autor");
                _Autor = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Autor");
                AutorChanged();
            }
        }
        private global::System.String _Autor;
        partial void AutorChanging(global::System.String value);
        partial void AutorChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> IdCategoria
        {
            get
            {
                return _IdCategoria;
            }
            set
            {
                IdCategoriaChanging(value);
                ReportPropertyChanging("IdCategoria");
                _IdCategoria = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IdCategoria");
                IdCategoriaChanged();
            }
        }
        private Nullable<global::System.Int32> _IdCategoria;
        partial void IdCategoriaChanging(Nullable<global::System.Int32> value);
        partial void IdCategoriaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> Stock
        {
            get
            {
                return _Stock;
            }
            set
            {
                StockChanging(value);
                ReportPropertyChanging("Stock");
                _Stock = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Stock");
                StockChanged();
            }
        }
        private Nullable<global::System.Int32> _Stock;
        partial void StockChanging(Nullable<global::System.Int32> value);
        partial void StockChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> Precio
        {
            get
            {
                return _Precio;
            }
            set
            {
                PrecioChanging(value);
                ReportPropertyChanging("Precio");
                _Precio = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Precio");
                PrecioChanged();
            }
        }
        private Nullable<global::System.Decimal> _Precio;
        partial void PrecioChanging(Nullable<global::System.Decimal> value);
        partial void PrecioChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> PrecioEbook
        {
            get
            {
                return _PrecioEbook;
            }
            set
            {
                PrecioEbookChanging(value);
                ReportPropertyChanging("PrecioEbook");
                _PrecioEbook = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PrecioEbook");
                PrecioEbookChanged();
            }
        }
        private Nullable<global::System.Decimal> _PrecioEbook;
        partial void PrecioEbookChanging(Nullable<global::System.Decimal> value);
        partial void PrecioEbookChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Observaciones
        {
            get
            {
                return _Observaciones;
            }
            set
            {
                ObservacionesChanging(value);
                ReportPropertyChanging("Observaciones");
                _Observaciones = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Observaciones");
                ObservacionesChanged();
            }
        }
        private global::System.String _Observaciones;
        partial void ObservacionesChanging(global::System.String value);
        partial void ObservacionesChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Resumen
        {
            get
            {
                return _Resumen;
            }
            set
            {
                ResumenChanging(value);
                ReportPropertyChanging("Resumen");
                _Resumen = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Resumen");
                ResumenChanged();
            }
        }
        private global::System.String _Resumen;
        partial void ResumenChanging(global::System.String value);
        partial void ResumenChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> esNovedad
        {
            get
            {
                return _esNovedad;
            }
            set
            {
                esNovedadChanging(value);
                ReportPropertyChanging("esNovedad");
                _esNovedad = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("esNovedad");
                esNovedadChanged();
            }
        }
        private Nullable<global::System.Boolean> _esNovedad;
        partial void esNovedadChanging(Nullable<global::System.Boolean> value);
        partial void esNovedadChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> FechaBaja
        {
            get
            {
                return _FechaBaja;
            }
            set
            {
                FechaBajaChanging(value);
                ReportPropertyChanging("FechaBaja");
                _FechaBaja = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FechaBaja");
                FechaBajaChanged();
            }
        }
        private Nullable<global::System.DateTime> _FechaBaja;
        partial void FechaBajaChanging(Nullable<global::System.DateTime> value);
        partial void FechaBajaChanged();

        #endregion

    
        #region Navigation Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("LibreriaVirtualModel", "FK_PedidosDetalle_Libros", "PedidosDetalle")]
        public EntityCollection<PedidosDetalle> PedidosDetalle
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<PedidosDetalle>("LibreriaVirtualModel.FK_PedidosDetalle_Libros", "PedidosDetalle");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<PedidosDetalle>("LibreriaVirtualModel.FK_PedidosDetalle_Libros", "PedidosDetalle", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("LibreriaVirtualModel", "FK_Carrito_Carrito", "Carrito")]
        public EntityCollection<Carrito> Carrito
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Carrito>("LibreriaVirtualModel.FK_Carrito_Carrito", "Carrito");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Carrito>("LibreriaVirtualModel.FK_Carrito_Carrito", "Carrito", value);
                }
            }
        }

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="LibreriaVirtualModel", Name="Pedidos")]
    public partial class Pedidos : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new Pedidos object.
        /// </summary>
        /// <param name="idPedido">Initial value of the IdPedido property.</param>
        public static Pedidos CreatePedidos(global::System.Int32 idPedido)
        {
            Pedidos pedidos = new Pedidos();
            pedidos.IdPedido = idPedido;
            return pedidos;
        }

        #endregion

        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 IdPedido
        {
            get
            {
                return _IdPedido;
            }
            set
            {
                if (_IdPedido != value)
                {
                    IdPedidoChanging(value);
                    ReportPropertyChanging("IdPedido");
                    _IdPedido = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("IdPedido");
                    IdPedidoChanged();
                }
            }
        }
        private global::System.Int32 _IdPedido;
        partial void IdPedidoChanging(global::System.Int32 value);
        partial void IdPedidoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> IdCliente
        {
            get
            {
                return _IdCliente;
            }
            set
            {
                IdClienteChanging(value);
                ReportPropertyChanging("IdCliente");
                _IdCliente = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IdCliente");
                IdClienteChanged();
            }
        }
        private Nullable<global::System.Int32> _IdCliente;
        partial void IdClienteChanging(Nullable<global::System.Int32> value);
        partial void IdClienteChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> FechaPedido
        {
            get
            {
                return _FechaPedido;
            }
            set
            {
                FechaPedidoChanging(value);
                ReportPropertyChanging("FechaPedido");
                _FechaPedido = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FechaPedido");
                FechaPedidoChanged();
            }
        }
        private Nullable<global::System.DateTime> _FechaPedido;
        partial void FechaPedidoChanging(Nullable<global::System.DateTime> value);
        partial void FechaPedidoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> PrecioTotal
        {
            get
            {
                return _PrecioTotal;
            }
            set
            {
                PrecioTotalChanging(value);
                ReportPropertyChanging("PrecioTotal");
                _PrecioTotal = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PrecioTotal");
                PrecioTotalChanged();
            }
        }
        private Nullable<global::System.Decimal> _PrecioTotal;
        partial void PrecioTotalChanging(Nullable<global::System.Decimal> value);
        partial void PrecioTotalChanged();

        #endregion

    
        #region Navigation Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("LibreriaVirtualModel", "FK_Pedidos_Clientes", "Clientes")]
        public Clientes Clientes
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Clientes>("LibreriaVirtualModel.FK_Pedidos_Clientes", "Clientes").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Clientes>("LibreriaVirtualModel.FK_Pedidos_Clientes", "Clientes").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Clientes> ClientesReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Clientes>("LibreriaVirtualModel.FK_Pedidos_Clientes", "Clientes");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Clientes>("LibreriaVirtualModel.FK_Pedidos_Clientes", "Clientes", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("LibreriaVirtualModel", "FK_PedidosDetalle_Pedidos", "PedidosDetalle")]
        public EntityCollection<PedidosDetalle> PedidosDetalle
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<PedidosDetalle>("LibreriaVirtualModel.FK_PedidosDetalle_Pedidos", "PedidosDetalle");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<PedidosDetalle>("LibreriaVirtualModel.FK_PedidosDetalle_Pedidos", "PedidosDetalle", value);
                }
            }
        }

        #endregion
    }

    #endregion
    
}
#pragma warning restore 1591
