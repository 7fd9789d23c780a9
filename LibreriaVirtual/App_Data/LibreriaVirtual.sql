CREATE TABLE Categorias (
    IdCategoria INTEGER PRIMARY KEY AUTOINCREMENT,
    Nombre nvarchar(50),
    IdCategoriaPadre int REFERENCES Categorias (IdCategoria)
);
CREATE TABLE Libros (
    IdLibro INTEGER PRIMARY KEY AUTOINCREMENT,
    ISBN nvarchar(20),
    Titulo nvarchar(200),
    Autor nvarchar(200),
    IdCategoria int REFERENCES Categorias (IdCategoria),
    Stock int,
    Precio decimal(18,2),
    PrecioEbook decimal(18,2),
    Observaciones nvarchar(1000),
    Resumen nvarchar(4000),
    esNovedad bit,
    FechaBaja datetime
);
CREATE TABLE Carrito (
    IdRecord INTEGER PRIMARY KEY AUTOINCREMENT,
    IdCar nvarchar(100) NOT NULL,
    IdLibro int NOT NULL REFERENCES Libros (IdLibro),
    Numero int NOT NULL,
    FechaCreado datetime NOT NULL,
    NumeroEbook int NOT NULL
);
CREATE TABLE Clientes (
    IdCliente INTEGER PRIMARY KEY AUTOINCREMENT,
    Nombre nvarchar(50),
    Apellidos nvarchar(100),
    Telefono int,
    Domicilio nvarchar(200),
    Poblacion nvarchar(100),
    NumCuenta nvarchar(30)
);
CREATE TABLE Pedidos (
    IdPedido INTEGER PRIMARY KEY AUTOINCREMENT,
    IdCliente int REFERENCES Clientes (IdCliente),
    FechaPedido datetime,
    PrecioTotal decimal(18,2)
);
CREATE TABLE PedidosDetalle (
    IdPedido int NOT NULL REFERENCES Pedidos (IdPedido),
    IdDetalle int NOT NULL,
    IdLibro int REFERENCES Libros (IdLibro),
    CantidadLibro int,
    CantidadEbook int,
    PrecioLibro decimal(18,2),
    PrecioEbook decimal(18,2),
    PRIMARY KEY (IdPedido, IdDetalle)
);
-- Usuarios del proveedor de pertenencia (SqliteMembershipProvider de Mono)
CREATE TABLE Users (
    pId CHAR(36) NOT NULL PRIMARY KEY,
    Username VARCHAR(255) NOT NULL,
    ApplicationName VARCHAR(255) NOT NULL,
    Email VARCHAR(128) NOT NULL,
    Comment VARCHAR(128),
    Password VARCHAR(255) NOT NULL,
    PasswordQuestion VARCHAR(255),
    PasswordAnswer VARCHAR(255),
    IsApproved BOOLEAN,
    LastActivityDate DATETIME,
    LastLoginDate DATETIME,
    LastPasswordChangedDate DATETIME,
    CreationDate DATETIME,
    IsLockedOut BOOLEAN,
    LastLockedOutDate DATETIME,
    FailedPasswordAttemptCount INTEGER,
    FailedPasswordAttemptWindowStart DATETIME,
    FailedPasswordAnswerAttemptCount INTEGER,
    FailedPasswordAnswerAttemptWindowStart DATETIME
);
-- Funciones del proveedor de funciones (SqliteRoleProvider de Mono): el rol Administrador
CREATE TABLE Roles (
    Rolename VARCHAR(255) NOT NULL,
    ApplicationName VARCHAR(255) NOT NULL,
    PRIMARY KEY (Rolename, ApplicationName)
);
CREATE TABLE UsersInRoles (
    Username VARCHAR(255) NOT NULL,
    Rolename VARCHAR(255) NOT NULL,
    ApplicationName VARCHAR(255) NOT NULL,
    PRIMARY KEY (Username, Rolename, ApplicationName)
);
INSERT INTO Roles (Rolename, ApplicationName) VALUES ('Administrador', '/');
-- Raíz del árbol de categorías: sus hijas son las categorías principales
INSERT INTO Categorias (IdCategoria, Nombre, IdCategoriaPadre) VALUES (1, 'Categorías', NULL);
