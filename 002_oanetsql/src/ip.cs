namespace oanet.sql
{
   /// <summary>
   /// The provider object that the engine keeps a handle to (see Module.SetIpTarget).
   /// </summary>
   public interface ip
   {
   }
}
