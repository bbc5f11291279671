/*
 * Supplies the data store name, the one cursor that reads an invoice by its three keys, and the
 * copying of that cursor's row into typed buffers. getCursors gives the SQL and the names of its
 * parameters; getResults copies each column, by its position, into the buffer at a fixed index.
 * The three key columns come first and have no null flags; every other column is followed by a
 * null flag. The two blob columns come last, so the type columns they need have already been
 * copied by the time the blobs are read.
 */
using System;
using GeneXus.Data.NTier;

namespace GeneXus.Programs {
   /// <summary>
   /// The queries of facturaelectronicageneral. Cursor H001G2 reads the one invoice with the given
   /// keys; its columns come in the order of the buffers that initialize() hands to the
   /// DataStoreProvider, each nullable value followed by its null flag.
   /// </summary>
   public class facturaelectronicageneral__default : IDataStoreHelper
   {
      /// <summary>
      /// Names the data store whose connection runs the cursors of this helper.
      /// </summary>
      public string getDataStoreName( )
      {
         return "Default";
      }

      /// <summary>
      /// The index of each cursor in the array is the number that getResults switches on; here
      /// there is only cursor 0.
      /// </summary>
      public Cursor[] getCursors( )
      {
         // The three parameter names follow the order of :EmpresaId, :FEFechaAlta and :FECabId in
         // the WHERE clause. FEPDF and FEQRImage are the last columns, 47 and 48, so their type
         // columns 6 and 5 are read before them.
         return new Cursor[] {
            new Cursor("SELECT EmpresaId, FEFechaAlta, FECabId, FEPDFName, FEQRImageType, FEPDFType, "
            + "FEQRImageName, FEEMIInfoAdicionalEmisor, FEIDDocInfoAdicionalDoc, "
            + "FETOTMntTotCredFisc, FECorreoReceptorMailMensajeID, FECorreoReceptorPDFEnviado, "
            + "FECorreoReceptorPDF, FECFNombreMdte, FECFDocMdte, FECFPais, FECFTipoDocMdte, "
            + "FECFRucEmisor, FERespuestaConfirmada, FEIDUnico, FEFinInterfase, FENroOrdIdEE, "
            + "FENroOrdId, FEFacturaSincronizada, FEFacturaIdUnico, FEIDDocViaTransp, "
            + "FEIDDocModVenta, FEIDDocClauVenta, FEFacturaEsExterna, FERECCompraId, "
            + "FERECLugarDestEnt, FERECPaisRecep, FEQRLink, SobreEEId, FEEstadoEntreEmpresas, "
            + "FEHash, FEError, FECabSuperaTope, FECabAptaResumen, FECabEstadoFactura, "
            + "FETOTMntPagar, FERECRznSocRecep, FEIDDocFchEmis, FEIDDocSerie, FEIDDocNro, "
            + "FEIDDocTipoCFE, FEPDF, FEQRImage "
            + "FROM FacturaElectronica WHERE EmpresaId = :EmpresaId AND FEFechaAlta = :FEFechaAlta AND FECabId = :FECabId",
               new string[] {"EmpresaId", "FEFechaAlta", "FECabId"})
         };
      }

      /// <summary>
      /// The PDF and the QR image are written to files, each with its own file type; the
      /// attribute holds the file's path.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // Only cursor 0 is handled; for any other number no buffer is written.
         switch ( cursor )
         {
            // The key columns 1 to 3 go to buf[0] to buf[2] with no null flag. From column 4 on,
            // column n goes to buf[2n-5] and its null flag to buf[2n-4]: column 4 goes to buf[3]
            // with its flag in buf[4], and column 48 goes to buf[91] with its flag in buf[92].
            // FEPDF, column 47, is written as a file typed by buf[7], which holds column 6,
            // FEPDFType. FEQRImage, column 48, uses buf[5], which holds column 5, FEQRImageType.
            case 0 :
               ((long[]) buf[0])[0] = rslt.getLong(1);
               ((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
               ((long[]) buf[2])[0] = rslt.getLong(3);
               ((string[]) buf[3])[0] = rslt.getVarchar(4);
               ((bool[]) buf[4])[0] = rslt.wasNull(4);
               ((string[]) buf[5])[0] = rslt.getVarchar(5);
               ((bool[]) buf[6])[0] = rslt.wasNull(5);
               ((string[]) buf[7])[0] = rslt.getVarchar(6);
               ((bool[]) buf[8])[0] = rslt.wasNull(6);
               ((string[]) buf[9])[0] = rslt.getVarchar(7);
               ((bool[]) buf[10])[0] = rslt.wasNull(7);
               ((string[]) buf[11])[0] = rslt.getVarchar(8);
               ((bool[]) buf[12])[0] = rslt.wasNull(8);
               ((string[]) buf[13])[0] = rslt.getVarchar(9);
               ((bool[]) buf[14])[0] = rslt.wasNull(9);
               ((decimal[]) buf[15])[0] = rslt.getDecimal(10);
               ((bool[]) buf[16])[0] = rslt.wasNull(10);
               ((long[]) buf[17])[0] = rslt.getLong(11);
               ((bool[]) buf[18])[0] = rslt.wasNull(11);
               ((bool[]) buf[19])[0] = rslt.getBool(12);
               ((bool[]) buf[20])[0] = rslt.wasNull(12);
               ((string[]) buf[21])[0] = rslt.getVarchar(13);
               ((bool[]) buf[22])[0] = rslt.wasNull(13);
               ((string[]) buf[23])[0] = rslt.getVarchar(14);
               ((bool[]) buf[24])[0] = rslt.wasNull(14);
               ((string[]) buf[25])[0] = rslt.getVarchar(15);
               ((bool[]) buf[26])[0] = rslt.wasNull(15);
               ((string[]) buf[27])[0] = rslt.getVarchar(16);
               ((bool[]) buf[28])[0] = rslt.wasNull(16);
               ((short[]) buf[29])[0] = rslt.getShort(17);
               ((bool[]) buf[30])[0] = rslt.wasNull(17);
               ((long[]) buf[31])[0] = rslt.getLong(18);
               ((bool[]) buf[32])[0] = rslt.wasNull(18);
               ((bool[]) buf[33])[0] = rslt.getBool(19);
               ((bool[]) buf[34])[0] = rslt.wasNull(19);
               ((string[]) buf[35])[0] = rslt.getVarchar(20);
               ((bool[]) buf[36])[0] = rslt.wasNull(20);
               ((string[]) buf[37])[0] = rslt.getVarchar(21);
               ((bool[]) buf[38])[0] = rslt.wasNull(21);
               ((short[]) buf[39])[0] = rslt.getShort(22);
               ((bool[]) buf[40])[0] = rslt.wasNull(22);
               ((short[]) buf[41])[0] = rslt.getShort(23);
               ((bool[]) buf[42])[0] = rslt.wasNull(23);
               ((short[]) buf[43])[0] = rslt.getShort(24);
               ((bool[]) buf[44])[0] = rslt.wasNull(24);
               ((string[]) buf[45])[0] = rslt.getVarchar(25);
               ((bool[]) buf[46])[0] = rslt.wasNull(25);
               ((short[]) buf[47])[0] = rslt.getShort(26);
               ((bool[]) buf[48])[0] = rslt.wasNull(26);
               ((short[]) buf[49])[0] = rslt.getShort(27);
               ((bool[]) buf[50])[0] = rslt.wasNull(27);
               ((string[]) buf[51])[0] = rslt.getVarchar(28);
               ((bool[]) buf[52])[0] = rslt.wasNull(28);
               ((short[]) buf[53])[0] = rslt.getShort(29);
               ((bool[]) buf[54])[0] = rslt.wasNull(29);
               ((string[]) buf[55])[0] = rslt.getVarchar(30);
               ((bool[]) buf[56])[0] = rslt.wasNull(30);
               ((string[]) buf[57])[0] = rslt.getVarchar(31);
               ((bool[]) buf[58])[0] = rslt.wasNull(31);
               ((string[]) buf[59])[0] = rslt.getVarchar(32);
               ((bool[]) buf[60])[0] = rslt.wasNull(32);
               ((string[]) buf[61])[0] = rslt.getVarchar(33);
               ((bool[]) buf[62])[0] = rslt.wasNull(33);
               ((long[]) buf[63])[0] = rslt.getLong(34);
               ((bool[]) buf[64])[0] = rslt.wasNull(34);
               ((string[]) buf[65])[0] = rslt.getVarchar(35);
               ((bool[]) buf[66])[0] = rslt.wasNull(35);
               ((string[]) buf[67])[0] = rslt.getVarchar(36);
               ((bool[]) buf[68])[0] = rslt.wasNull(36);
               ((string[]) buf[69])[0] = rslt.getVarchar(37);
               ((bool[]) buf[70])[0] = rslt.wasNull(37);
               ((short[]) buf[71])[0] = rslt.getShort(38);
               ((bool[]) buf[72])[0] = rslt.wasNull(38);
               ((short[]) buf[73])[0] = rslt.getShort(39);
               ((bool[]) buf[74])[0] = rslt.wasNull(39);
               ((string[]) buf[75])[0] = rslt.getVarchar(40);
               ((bool[]) buf[76])[0] = rslt.wasNull(40);
               ((decimal[]) buf[77])[0] = rslt.getDecimal(41);
               ((bool[]) buf[78])[0] = rslt.wasNull(41);
               ((string[]) buf[79])[0] = rslt.getVarchar(42);
               ((bool[]) buf[80])[0] = rslt.wasNull(42);
               ((DateTime[]) buf[81])[0] = rslt.getGXDate(43);
               ((bool[]) buf[82])[0] = rslt.wasNull(43);
               ((string[]) buf[83])[0] = rslt.getVarchar(44);
               ((bool[]) buf[84])[0] = rslt.wasNull(44);
               ((int[]) buf[85])[0] = rslt.getInt(45);
               ((bool[]) buf[86])[0] = rslt.wasNull(45);
               ((short[]) buf[87])[0] = rslt.getShort(46);
               ((bool[]) buf[88])[0] = rslt.wasNull(46);
               ((string[]) buf[89])[0] = rslt.getBLOBFile(47, ((string[]) buf[7])[0]);
               ((bool[]) buf[90])[0] = rslt.wasNull(47);
               ((string[]) buf[91])[0] = rslt.getBLOBFile(48, ((string[]) buf[5])[0]);
               ((bool[]) buf[92])[0] = rslt.wasNull(48);
               // After the row is copied the method returns; it reads one row per call.
               return;
         }
      }
   }
}
