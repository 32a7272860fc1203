/*DATOS DE EJEMPLO: un cliente del portal con su usuario y dos comprobantes en espera de la respuesta SUNAT*/
INSERT INTO CLIENTE_PORTAL (COD_CLIENTE, USUARIO, PASS) VALUES ('20100066603', 'prisatro', 'clave2026');
INSERT INTO USUARIOS (USUARIO, PASS) VALUES ('prisatro', 'clave2026');
INSERT INTO FAC_CABECERA (NUM_CPE) VALUES ('1001'), ('1002');
