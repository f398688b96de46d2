-- The dealership program's tables on PostgreSQL: one per entity set of EntidadesGestionConcesionarios,
-- named as the set, with a column per scalar property of its entity, named as the property.
-- Foreign keys only where the program's own data keeps them (several screens store Guid.Empty or 0
-- in an unset reference). Then the catalogues and one employee per role, so that a person can log in.
-- Loaded by test.sh; it can be run again (IF NOT EXISTS, ON CONFLICT DO NOTHING).

CREATE TABLE IF NOT EXISTS "Provincias" ("Id" text PRIMARY KEY, "Nombre" text);
CREATE TABLE IF NOT EXISTS "Poblaciones" ("Id" integer PRIMARY KEY, "Nombre" text, "IdProvincia" text REFERENCES "Provincias");
CREATE TABLE IF NOT EXISTS "CodigosPostales" ("Id" integer PRIMARY KEY, "Codigo" text, "IdPoblacion" integer REFERENCES "Poblaciones");
CREATE TABLE IF NOT EXISTS "Marcas" ("Id" text PRIMARY KEY, "Descripcion" text);
CREATE TABLE IF NOT EXISTS "Modelos" ("Id" text PRIMARY KEY, "Descripcion" text, "IdMarca" text REFERENCES "Marcas");
CREATE TABLE IF NOT EXISTS "CategoriasArticulo" ("Id" text PRIMARY KEY, "Descripcion" text);
CREATE TABLE IF NOT EXISTS "EstadosOrdenReparacion" ("Id" integer PRIMARY KEY, "Descripcion" text);
CREATE TABLE IF NOT EXISTS "EstadoReparacion" ("Id" integer PRIMARY KEY, "Descripcion" text);
CREATE TABLE IF NOT EXISTS "FormasDePago" ("Id" integer PRIMARY KEY, "Descripcion" text);
CREATE TABLE IF NOT EXISTS "Talleres" ("Id" text PRIMARY KEY, "Descripcion" text);
CREATE TABLE IF NOT EXISTS "TiposCombustible" ("Id" text PRIMARY KEY, "Descripcion" text);
CREATE TABLE IF NOT EXISTS "TiposVehiculo" ("Id" text PRIMARY KEY, "Descripcion" text);
-- LookUp and TipoEmpleado have no property.
CREATE TABLE IF NOT EXISTS "TiposEmpleado" ();
CREATE TABLE IF NOT EXISTS "LookUps" ();

CREATE TABLE IF NOT EXISTS "Empleados" ("Id" uuid PRIMARY KEY, "Nombre" text, "Codigo" text, "CodigoTaller" text, "Tipo" integer);
CREATE TABLE IF NOT EXISTS "Clientes" ("Id" uuid PRIMARY KEY, "Nombre" text, "PrimerApellido" text, "SegundoApellido" text,
  "NifCif" text, "Observaciones" text, "Telefonos" text, "CorreoElectronico" text, "IdCodigoPostal" integer, "Direccion" text,
  "FormaDePago" integer, "CuentaBancaria" text, "NombreComercial" text);
CREATE TABLE IF NOT EXISTS "Proveedores" ("Id" uuid PRIMARY KEY, "Codigo" text, "RazonSocial" text, "Direccion" text, "CifDni" text,
  "Telefonos" text, "Observaciones" text, "CorreoElectronico" text, "PaginaWeb" text, "IdCodigoPostal" integer);
CREATE TABLE IF NOT EXISTS "Articulos" ("Id" uuid PRIMARY KEY, "Nombre" text, "Descripcion" text, "IdProveedor" uuid, "IdCategoria" text,
  "CosteActual" numeric, "CosteAnterior" numeric);
CREATE TABLE IF NOT EXISTS "ArticulosAlmacen" ("Id" uuid PRIMARY KEY, "IdEmpleado" uuid, "Fecha" timestamp, "StockMinimo" numeric,
  "StockMaximo" numeric, "StockActual" numeric, "Ubicacion" text, "IdArticulo" uuid NOT NULL, "CodigoTaller" text);
CREATE TABLE IF NOT EXISTS "ManosDeObras" ("Id" uuid PRIMARY KEY, "Descripcion" text, "Duracion" numeric, "PrecioPorHora" numeric);
CREATE TABLE IF NOT EXISTS "PaquetesDeServicios" ("Id" uuid PRIMARY KEY, "Descripcion" text, "Precio" numeric NOT NULL, "DuracionSugerida" numeric);
CREATE TABLE IF NOT EXISTS "Paquetes" ("IdPaqueteDeServicio" uuid NOT NULL, "IdArticulo" uuid NOT NULL, "IdManoDeObra" uuid NOT NULL,
  "Cantidad" numeric, PRIMARY KEY ("IdPaqueteDeServicio", "IdArticulo", "IdManoDeObra"));
CREATE TABLE IF NOT EXISTS "Vehiculos" ("Id" uuid PRIMARY KEY, "Matricula" text, "Marca" text, "Modelo" text, "Color" text,
  "Fecha" timestamp, "Bastidor" text, "IdCliente" uuid);
CREATE TABLE IF NOT EXISTS "Recepciones" ("Id" uuid PRIMARY KEY, "FechaHoraRecepcion" timestamp, "ObservacionesSobreElCliente" text,
  "NombreContactoAdicional" text, "TelefonoContactoAdicional" text, "SubTotal" numeric, "ImporteIva" numeric, "Kilometraje" numeric,
  "Prediagnostico" text, "ContenidoAdicional" text, "Combustible" integer, "FechaHoraEntrega" timestamp, "Observaciones" text,
  "IdCliente" uuid, "IdVehiculo" uuid, "IdEmpleado" uuid, "CodigoTaller" text);
CREATE TABLE IF NOT EXISTS "OrdenesReparacions" ("Id" uuid PRIMARY KEY, "NumeroOrden" text, "FechaHoraEntrega" timestamp, "Estado" integer,
  "IdPersonalAsignado" uuid, "SubTotal" numeric, "ImporteIva" numeric, "Diagnostico" text, "IdRecepcion" uuid, "IdVehiculo" uuid,
  "CodigoTaller" text);
CREATE TABLE IF NOT EXISTS "Reparaciones" ("Id" uuid PRIMARY KEY, "DuracionSugerida" numeric, "DuracionReal" numeric, "Estado" integer,
  "IdEmpleado" uuid, "IdOrdenReparacion" uuid);
CREATE TABLE IF NOT EXISTS "ContenidoReparaciones" ("Id" uuid PRIMARY KEY, "IdReparacion" uuid REFERENCES "Reparaciones", "IdArticulo" uuid,
  "IdManoDeObra" uuid, "IdPaquete" uuid, "Cantidad" numeric);
CREATE TABLE IF NOT EXISTS "Presupuestos" ("Id" uuid PRIMARY KEY, "Numero" text, "Fecha" timestamp, "BaseImponible" numeric,
  "PorcentajeIva" numeric, "IdEmpleado" uuid, "IdCliente" uuid, "CodigoTaller" text);
CREATE TABLE IF NOT EXISTS "Ventas" ("Id" uuid PRIMARY KEY, "Numero" text, "Fecha" timestamp, "BaseImponible" numeric,
  "PorcentajeIva" double precision, "IdEmpleado" uuid, "IdCliente" uuid, "CodigoTaller" text, "FormaDePago" integer, "CuentaBancaria" text);
CREATE TABLE IF NOT EXISTS "VehiculosVentas" ("Id" uuid PRIMARY KEY, "Codigo" text, "FechaDeEntrada" timestamp, "Estado" integer,
  "Marca" text, "Modelo" text, "Matricula" text, "Kilometros" numeric, "Color" text, "Tipo" text, "FechaMatriculacion" timestamp,
  "Cilindrada" numeric, "Potencia" numeric, "Combustible" text, "Bastidor" text, "Itv" integer, "UltimaInspeccion" timestamp,
  "ProximaInspeccion" timestamp, "Observaciones" text, "Precio" numeric, "FechaInicioGarantia" timestamp, "MesesGarantia" integer,
  "CodigoTaller" text, "IdPresupuesto" uuid, "IdVenta" uuid);

INSERT INTO "Provincias" VALUES ('28', 'Madrid'), ('08', 'Barcelona'), ('46', 'Valencia') ON CONFLICT DO NOTHING;
INSERT INTO "Poblaciones" VALUES (1, 'Madrid', '28'), (2, 'Alcalá de Henares', '28'), (3, 'Barcelona', '08'), (4, 'Valencia', '46')
  ON CONFLICT DO NOTHING;
INSERT INTO "CodigosPostales" VALUES (1, '28001', 1), (2, '28002', 1), (3, '28801', 2), (4, '08001', 3), (5, '46001', 4)
  ON CONFLICT DO NOTHING;
INSERT INTO "Marcas" VALUES ('SEAT', 'Seat'), ('REN', 'Renault'), ('FORD', 'Ford') ON CONFLICT DO NOTHING;
INSERT INTO "Modelos" VALUES ('IBIZA', 'Ibiza', 'SEAT'), ('LEON', 'León', 'SEAT'), ('CLIO', 'Clio', 'REN'), ('MEGANE', 'Mégane', 'REN'),
  ('FOCUS', 'Focus', 'FORD') ON CONFLICT DO NOTHING;
INSERT INTO "CategoriasArticulo" VALUES ('REC', 'Recambios'), ('ACE', 'Aceites y lubricantes'), ('NEU', 'Neumáticos'), ('ACC', 'Accesorios')
  ON CONFLICT DO NOTHING;
-- An order starts at 0 and is open up to 1; a repair is in progress at 0 and closed at 1 (a database
-- loaded before these codes takes their descriptions).
INSERT INTO "EstadosOrdenReparacion" VALUES (0, 'Pendiente'), (1, 'Iniciada'), (2, 'Finalizada'), (3, 'Entregada') ON CONFLICT ("Id") DO UPDATE SET "Descripcion" = excluded."Descripcion";
INSERT INTO "EstadoReparacion" VALUES (0, 'Iniciado'), (1, 'Finalizado') ON CONFLICT ("Id") DO UPDATE SET "Descripcion" = excluded."Descripcion";
INSERT INTO "FormasDePago" VALUES (1, 'Contado'), (2, 'Tarjeta'), (3, 'Transferencia'), (4, 'Financiado') ON CONFLICT DO NOTHING;
INSERT INTO "Talleres" VALUES ('T01', 'Taller central') ON CONFLICT DO NOTHING;
INSERT INTO "TiposCombustible" VALUES ('G', 'Gasolina'), ('D', 'Diésel'), ('H', 'Híbrido'), ('E', 'Eléctrico') ON CONFLICT DO NOTHING;
INSERT INTO "TiposVehiculo" VALUES ('TUR', 'Turismo'), ('TT', 'Todoterreno'), ('FUR', 'Furgoneta'), ('MOT', 'Motocicleta') ON CONFLICT DO NOTHING;
-- Empleado.Tipo: 1 Mecanico, 2 JefeTaller, 3 Comercial, 4 Administrador; the login asks for the Codigo.
INSERT INTO "Empleados" VALUES
  ('00000000-0000-0000-0000-000000000001', 'Mecánico', 'mecanico', 'T01', 1),
  ('00000000-0000-0000-0000-000000000002', 'Jefe de taller', 'jefetaller', 'T01', 2),
  ('00000000-0000-0000-0000-000000000003', 'Comercial', 'comercial', 'T01', 3),
  ('00000000-0000-0000-0000-000000000004', 'Administrador', 'admin', 'T01', 4)
  ON CONFLICT DO NOTHING;
