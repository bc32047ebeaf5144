/*
 * Copies a CheckoutInfo between the ZenreTix.CRM.Documents model and the Services85 model in both
 * directions, for single objects and for arrays. There is no CustomConverters call, so the three
 * initializer fields are the whole mapping.
 */
namespace ZenreTix.Services85.Converters
{
   public static class CheckoutInfoConverter
   {
      public static CheckoutInfo ToServices85(this ZenreTix.CRM.Documents.CheckoutInfo source)
      {
         if (source is null)
            return null;

         // State goes through its own ToServices85 overload, chosen by its static type.
         // AssociateId and Name are assigned unchanged.
         var target = new CheckoutInfo
         {
            State = source.State.ToServices85(),
            AssociateId = source.AssociateId,
            Name = source.Name,
         };

         return target;
      }

      public static ZenreTix.CRM.Documents.CheckoutInfo FromServices85(this CheckoutInfo source)
      {
         if (source is null)
            return null;

         var target = new ZenreTix.CRM.Documents.CheckoutInfo
         {
            State = source.State.FromServices85(),
            AssociateId = source.AssociateId,
            Name = source.Name,
         };

         return target;
      }

      public static CheckoutInfo[] ToServices85(this ZenreTix.CRM.Documents.CheckoutInfo[] source)
      {
         if (source is null)
            return null;

         // A null array has already returned null. Otherwise the output keeps the input's length
         // and order: two inputs give two outputs at the same indexes, with a null entry staying
         // null.
         var target = new CheckoutInfo[source.Length];

         for (int idx = 0; idx < source.Length; idx++)
            target[idx] = source[idx].ToServices85();

         return target;
      }

      public static ZenreTix.CRM.Documents.CheckoutInfo[] FromServices85(this CheckoutInfo[] source)
      {
         if (source is null)
            return null;

         var target = new ZenreTix.CRM.Documents.CheckoutInfo[source.Length];

         for (int idx = 0; idx < source.Length; idx++)
            target[idx] = source[idx].FromServices85();

         return target;
      }
   }

}
