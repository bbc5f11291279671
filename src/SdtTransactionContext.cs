using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs {
   /// <summary>
   /// What a program tells the transaction it calls: who calls it, from which URL, for which
   /// transaction, and the values of its key attributes.
   /// </summary>
   public class SdtTransactionContext : GxUserType
   {
      public SdtTransactionContext( IGxContext context )
      {
         gxTpr_Callerobject = "";
         gxTpr_Callerondelete = false;
         gxTpr_Callerurl = "";
         gxTpr_Transactionname = "";
         gxTpr_Attributes = new GXBaseCollection<SdtTransactionContext_Attribute>();
      }

      public string gxTpr_Callerobject
      {
         get { return (string)this["CallerObject"]; }
         set { this["CallerObject"] = value; }
      }

      public bool gxTpr_Callerondelete
      {
         get { return (bool)this["CallerOnDelete"]; }
         set { this["CallerOnDelete"] = value; }
      }

      public string gxTpr_Callerurl
      {
         get { return (string)this["CallerURL"]; }
         set { this["CallerURL"] = value; }
      }

      public string gxTpr_Transactionname
      {
         get { return (string)this["TransactionName"]; }
         set { this["TransactionName"] = value; }
      }

      public GXBaseCollection<SdtTransactionContext_Attribute> gxTpr_Attributes
      {
         get { return (GXBaseCollection<SdtTransactionContext_Attribute>)this["Attributes"]; }
         set { this["Attributes"] = value; }
      }
   }

   /// <summary>One key attribute of a transaction context: its name and its value as text.</summary>
   public class SdtTransactionContext_Attribute : GxUserType
   {
      public SdtTransactionContext_Attribute( IGxContext context )
      {
         gxTpr_Attributename = "";
         gxTpr_Attributevalue = "";
      }

      public string gxTpr_Attributename
      {
         get { return (string)this["AttributeName"]; }
         set { this["AttributeName"] = value; }
      }

      public string gxTpr_Attributevalue
      {
         get { return (string)this["AttributeValue"]; }
         set { this["AttributeValue"] = value; }
      }
   }
}
