/*ROL DE POSTGRESQL CON EL QUE ENTRAN EL SERVICIO (App.config, BD_Intermedia) Y LAS PRUEBAS*/
DO $$ BEGIN
    IF NOT EXISTS (SELECT 1 FROM pg_roles WHERE rolname = 'garravik') THEN
        CREATE ROLE garravik LOGIN CREATEDB PASSWORD 'garravik';
    END IF;
END $$;
