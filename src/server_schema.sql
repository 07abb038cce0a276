-- Server database (MySQL/MariaDB, database ssr): the tables and columns the code uses.
CREATE TABLE IF NOT EXISTS inventarios (
  id_inventario INT AUTO_INCREMENT PRIMARY KEY,
  nombre_inventario VARCHAR(100) DEFAULT '',
  sucursal VARCHAR(100) DEFAULT '',
  auditor VARCHAR(100) DEFAULT '',
  gerente VARCHAR(100) DEFAULT '',
  subgerente VARCHAR(100) DEFAULT '',
  inicio_conteo INT DEFAULT 0,
  fin_conteo INT DEFAULT 0,
  fecha_creacion VARCHAR(20) DEFAULT '',
  nombre_usuario VARCHAR(100) DEFAULT '',
  eliminado CHAR(1) NOT NULL DEFAULT '0'
);

CREATE TABLE IF NOT EXISTS productos (
  id_producto INT AUTO_INCREMENT PRIMARY KEY,
  inventario INT,
  codigo_1 VARCHAR(50) DEFAULT '',
  codigo_2 VARCHAR(50) DEFAULT '',
  codigo_3 VARCHAR(50) DEFAULT '',
  codigo_4 VARCHAR(50) DEFAULT '',
  descripcion VARCHAR(200) DEFAULT '',
  modelo VARCHAR(100) DEFAULT '',
  marca VARCHAR(100) DEFAULT '',
  categoria VARCHAR(100) DEFAULT '',
  subcategoria VARCHAR(100) DEFAULT '',
  subcategoria_2 VARCHAR(100) DEFAULT '',
  precio_compra DECIMAL(12,2) DEFAULT 0,
  precio DECIMAL(12,2) DEFAULT 0,
  cantidad_teorica DECIMAL(12,2) DEFAULT 0,
  unidad_medida VARCHAR(20) DEFAULT '',
  seriado VARCHAR(2) DEFAULT 'NO',
  forzado CHAR(1) NOT NULL DEFAULT '0',
  eliminado CHAR(1) NOT NULL DEFAULT '0'
);

-- One total row per product, location and warehouse of an inventory.
CREATE TABLE IF NOT EXISTS inventario (
  id_registro INT AUTO_INCREMENT PRIMARY KEY,
  inventario INT,
  id_producto INT,
  codigo_1 VARCHAR(50) DEFAULT '',
  codigo_2 VARCHAR(50) DEFAULT '',
  codigo_3 VARCHAR(50) DEFAULT '',
  codigo_4 VARCHAR(50) DEFAULT '',
  cantidad DECIMAL(12,2) DEFAULT 0,
  descripcion VARCHAR(200) DEFAULT '',
  ubicacion_1 VARCHAR(100) DEFAULT '',
  ubicacion_2 VARCHAR(100) DEFAULT '',
  precio DECIMAL(12,2) DEFAULT 0,
  marca VARCHAR(100) DEFAULT '',
  categoria VARCHAR(100) DEFAULT '',
  almacen VARCHAR(100) DEFAULT '',
  nombre_almacen VARCHAR(100) DEFAULT '',
  nombre_conteo VARCHAR(100) DEFAULT '',
  nombre_usuario VARCHAR(100) DEFAULT '',
  usuario VARCHAR(50) DEFAULT '',
  unidad_medida VARCHAR(20) DEFAULT '',
  lote VARCHAR(50) DEFAULT '',
  n_serie VARCHAR(100) DEFAULT '',
  fecha_captura VARCHAR(20) DEFAULT '',
  hora_captura VARCHAR(20) DEFAULT '',
  sincronizado CHAR(1) NOT NULL DEFAULT '0',
  forzado CHAR(1) NOT NULL DEFAULT '0',
  eliminado CHAR(1) NOT NULL DEFAULT '0'
);

-- One row per exported local count, linked to its total row by id_registro.
CREATE TABLE IF NOT EXISTS inventario_detalle (
  id_detalle INT AUTO_INCREMENT PRIMARY KEY,
  id_registro INT,
  id_producto INT,
  inventario INT,
  cantidad DECIMAL(12,2) DEFAULT 0,
  codigo_1 VARCHAR(50) DEFAULT '',
  codigo_2 VARCHAR(50) DEFAULT '',
  codigo_3 VARCHAR(50) DEFAULT '',
  codigo_4 VARCHAR(50) DEFAULT '',
  nombre_usuario VARCHAR(100) DEFAULT '',
  fecha_captura VARCHAR(20) DEFAULT '',
  hora_captura VARCHAR(20) DEFAULT '',
  n_serie VARCHAR(100) DEFAULT '',
  lote VARCHAR(50) DEFAULT '',
  fecha_caducidad VARCHAR(20) DEFAULT '',
  id_dispositivo VARCHAR(100) DEFAULT '',
  n_serie_dispositivo VARCHAR(100) DEFAULT '',
  marca_dispositivo VARCHAR(100) DEFAULT '',
  modelo_dispositivo VARCHAR(100) DEFAULT '',
  ubicacion_1 VARCHAR(100) DEFAULT '',
  ubicacion_2 VARCHAR(100) DEFAULT '',
  nombre_almacen VARCHAR(100) DEFAULT ''
);

CREATE TABLE IF NOT EXISTS usuarios_roles (
  id INT AUTO_INCREMENT PRIMARY KEY,
  rol_nombre VARCHAR(50) DEFAULT ''
);

-- LoginForm and PanelImportacion read nombre_usuario/administrador; usuariosImportacionServidor
-- reads nombres and rol (joined to usuarios_roles): nombres follows nombre_usuario.
CREATE TABLE IF NOT EXISTS usuarios (
  id_usuario INT AUTO_INCREMENT PRIMARY KEY,
  usuario VARCHAR(50) NOT NULL,
  password VARCHAR(100) DEFAULT '',
  nombre_usuario VARCHAR(100) DEFAULT '',
  nombres VARCHAR(100) AS (nombre_usuario) VIRTUAL,
  administrador TINYINT NOT NULL DEFAULT 0,
  rol INT,
  eliminado CHAR(1) NOT NULL DEFAULT '0'
);

-- Counting settings per device type (2 = handheld).
CREATE TABLE IF NOT EXISTS configuraciones_app (
  id INT AUTO_INCREMENT PRIMARY KEY,
  tipo_dispositivo CHAR(1) NOT NULL,
  validar_catalogo CHAR(1) DEFAULT '0',
  codigo_forzado CHAR(1) DEFAULT '0',
  descripcion_codigo_forzado CHAR(1) DEFAULT '0',
  cantidad_cero CHAR(1) DEFAULT '0',
  lote CHAR(1) DEFAULT '0',
  n_series CHAR(1) DEFAULT '0',
  fecha_caducidad CHAR(1) DEFAULT '0',
  solicitar_ubicacion CHAR(1) DEFAULT '0',
  ubicacion_obligatoria CHAR(1) DEFAULT '0',
  cantidades_negativas CHAR(1) DEFAULT '0'
);
