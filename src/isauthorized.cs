using System;
using System.Configuration;
using GeneXus.Application;

namespace GeneXus.Programs {
   /// <summary>
   /// Tells whether a program may run: its name must be in the application's list of authorized
   /// programs, the comma-separated AuthorizedPrograms setting of web.config.
   /// </summary>
   public class isauthorized
   {
      public isauthorized( IGxContext context )
      {
      }

      public void execute( string aP0_Pgmname ,
                           out bool aP1_IsAuthorized )
      {
         aP1_IsAuthorized = false;
         foreach ( string program in (ConfigurationManager.AppSettings["AuthorizedPrograms"] ?? "").Split(',') )
         {
            if ( string.Equals(program.Trim(), aP0_Pgmname.Trim(), StringComparison.OrdinalIgnoreCase) )
            {
               aP1_IsAuthorized = true;
            }
         }
      }
   }
}
