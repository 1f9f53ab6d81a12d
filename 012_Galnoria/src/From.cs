namespace Galnoria
{
   public class From:Complement
   {
      public override Template Template
      {
         get
         {
            // Renders the content between "from [" and "]", with no space inside the brackets.
            Template result=new Template(new Template("from ["),new Body(),new Template("]"),new Separator(Statics.Empty));
            return result;
         }
      }

      public From(_Type type):this((string)type.Name){}
   
      /// <summary>
      /// Of nature Space.
      /// </summary>
      public From(string table):base(table,complement.Space)
      {
      }
   }
}
