-- Local database (DB\Northwind.sdf), as the app reads and writes it through the SQL CE stand-in.
-- The build runs this with sqlite3 on a fresh file beside the executable. SplashScreen adds
-- Inventario.fecha_caducidad, Inventario.cantidad_teorica, Inventario.codigo4,
-- catalogo.cantidad_teorica, catalogo.cantidad_real and catalogo.codigo4 when they are missing,
-- so they are left out here.

CREATE TABLE catalogo (
    id_producto INTEGER PRIMARY KEY,
    sku NVARCHAR(100),
    barras_2 NVARCHAR(100),
    barras_3 NVARCHAR(100),
    codigo_barras NVARCHAR(100),
    descripcion NVARCHAR(255),
    precio FLOAT,
    proveedor NVARCHAR(100),
    categoria NVARCHAR(100),
    unidad_medidad NVARCHAR(50),
    nombre_catalogo NVARCHAR(100),
    id_server NVARCHAR(50),
    seriado NVARCHAR(10),
    forzado NVARCHAR(10),
    inventario NVARCHAR(50)
);

-- One row per reading taken.
CREATE TABLE Inventario (
    id_inventario INTEGER PRIMARY KEY,
    sku NVARCHAR(100),
    barras_2 NVARCHAR(100),
    barras_3 NVARCHAR(100),
    cantidad FLOAT,
    descripcion NVARCHAR(255),
    precio FLOAT,
    proveedor NVARCHAR(100),
    categoria NVARCHAR(100),
    modelo NVARCHAR(100),
    um NVARCHAR(50),
    ubicacion NVARCHAR(100),
    ubicacion_2 NVARCHAR(100),
    almacen NVARCHAR(100),
    nombre_almacen NVARCHAR(100),
    id_conteo NVARCHAR(100),
    usuario NVARCHAR(100),
    id_server NVARCHAR(50),
    lote NVARCHAR(100),
    n_serie NVARCHAR(100),
    fecha NVARCHAR(20),
    hora NVARCHAR(20),
    inventario NVARCHAR(50),
    forzado NVARCHAR(10)
);

-- The inventory imported from the server; the import panel shows the row with id 1.
CREATE TABLE inventarios (
    id INTEGER PRIMARY KEY,
    id_inventario NVARCHAR(50),
    nombre_inventario NVARCHAR(255),
    sucursal NVARCHAR(255),
    auditor NVARCHAR(255),
    gerente NVARCHAR(255),
    subgerente NVARCHAR(255),
    inicio_conteo NVARCHAR(50),
    fin_conteo NVARCHAR(50),
    fecha_creacion NVARCHAR(50),
    nombre_usuario NVARCHAR(255)
);

-- password holds the SHA-256 hex of the password.
CREATE TABLE usuarios (
    id_usuario NVARCHAR(50),
    nombres NVARCHAR(255),
    usuario NVARCHAR(100),
    password NVARCHAR(100),
    permisos NVARCHAR(10),
    permisos_desc NVARCHAR(100),
    admin NVARCHAR(10)
);

-- The user and warehouse of the last count started.
CREATE TABLE conteos (
    usuario_nombre NVARCHAR(255),
    almacen NVARCHAR(100)
);

CREATE TABLE ubicaciones (
    id_ubicacion INTEGER PRIMARY KEY,
    nombre_ubicacion NVARCHAR(100),
    eliminado NVARCHAR(10)
);

-- fh_acceso is the last session time, "yyyy-MM-dd HH:mm:ss".
CREATE TABLE sesion_info (
    id INTEGER PRIMARY KEY,
    fh_acceso NVARCHAR(50)
);

CREATE TABLE info_licencia (
    id INTEGER PRIMARY KEY,
    n_pruebas INTEGER
);

INSERT INTO sesion_info (id, fh_acceso) VALUES (1, '2020-01-01 00:00:00');
INSERT INTO info_licencia (id, n_pruebas) VALUES (1, 0);
