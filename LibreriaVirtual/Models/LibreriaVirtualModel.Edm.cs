using System.Data.Entity.Core.Metadata.Edm;
using System.Data.Entity.Core.Objects.DataClasses;
using LibreriaVirtual.Models;

[assembly: EdmSchemaAttribute()]
[assembly: EdmRelationshipAttribute("LibreriaVirtualModel", "FK_Carrito_Carrito", "Libros", RelationshipMultiplicity.One, typeof(Libros), "Carrito", RelationshipMultiplicity.Many, typeof(Carrito), true)]
[assembly: EdmRelationshipAttribute("LibreriaVirtualModel", "FK_Categorias_Categorias", "Categorias", RelationshipMultiplicity.ZeroOrOne, typeof(Categorias), "Categorias1", RelationshipMultiplicity.Many, typeof(Categorias), true)]
[assembly: EdmRelationshipAttribute("LibreriaVirtualModel", "FK_Pedidos_Clientes", "Clientes", RelationshipMultiplicity.ZeroOrOne, typeof(Clientes), "Pedidos", RelationshipMultiplicity.Many, typeof(Pedidos), true)]
[assembly: EdmRelationshipAttribute("LibreriaVirtualModel", "FK_PedidosDetalle_Libros", "Libros", RelationshipMultiplicity.ZeroOrOne, typeof(Libros), "PedidosDetalle", RelationshipMultiplicity.Many, typeof(PedidosDetalle), true)]
[assembly: EdmRelationshipAttribute("LibreriaVirtualModel", "FK_PedidosDetalle_Pedidos", "Pedidos", RelationshipMultiplicity.One, typeof(Pedidos), "PedidosDetalle", RelationshipMultiplicity.Many, typeof(PedidosDetalle), true)]
