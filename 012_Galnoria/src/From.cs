namespace Galnoria
{
   public class From:Complement
   {
      public override Template Template
      {
         get
         {
            // Renders the content between "from [" and "]".
            Template result=new Template(new Template("from ["),new Template("]"));
            return result;
         }
      }

      public From(_Type type):this(type.ToString()){}
   
      /// <summary>
      /// Of nature Space.
      /// </summary>
      public From(string table):base(table,complement.Space)
      {
      }
   }
}
