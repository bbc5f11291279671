-- Two invoices for the tests; the second leaves most columns NULL.
DELETE FROM FacturaElectronica WHERE EmpresaId IN (1, 2);
INSERT INTO FacturaElectronica (EmpresaId, FEFechaAlta, FECabId, FEIDDocTipoCFE, FEIDDocNro, FEIDDocSerie, FEIDDocFchEmis, FERECRznSocRecep, FETOTMntPagar, FECabEstadoFactura, FECabAptaResumen, FECabSuperaTope, FEHash, FEEstadoEntreEmpresas, SobreEEId, FERECPaisRecep, FEFacturaEsExterna, FEIDDocModVenta, FECFRucEmisor, FERespuestaConfirmada, FECorreoReceptorPDFEnviado, FETOTMntTotCredFisc, FEPDF, FEPDFName, FEPDFType, FEQRImage, FEQRImageName, FEQRImageType)
VALUES (1, '2026-12-01', 10, 111, 1234, 'A', '2026-11-30', 'Receptor S.A.', 1234.50, 'Aceptada', 1, 0, 'abc123', 'Enviada', 77, 'UY', 0, 1, 210000000012, true, false, 100.25,
  '\x255044462d312e340a2525454f460a', 'factura.pdf', 'pdf', '\x89504e470d0a1a0a0000000d4948445200000001000000010802000000907753de0000000c49444154789c63f8ffff3f0005fe02fe0def46b80000000049454e44ae426082', 'qr.png', 'png');
INSERT INTO FacturaElectronica (EmpresaId, FEFechaAlta, FECabId, FEIDDocTipoCFE, FEIDDocNro, FEIDDocSerie, FERECRznSocRecep, FETOTMntPagar)
VALUES (2, '2026-12-02', 20, 101, 99, 'B', 'Otro Cliente', 42.00);
