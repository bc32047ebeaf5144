/*
 * Turns off chosen automatic database functions for as long as the returned object lives. Begin
 * tests each DbAutoFunction flag, and for every flag set it calls that updater's DisableAutoUpdate
 * and keeps the handle. Dispose releases each handle that was taken. For example, FreetextIndex |
 * Soundex yields two handles and leaves the other three fields null.
 */
namespace ZenreTix.Data.Private
{
  public class DisableDbFunctions : System.IDisposable
  {    
    private ZenreTix.Data.Private.RegisteredUpdater.DisableUpdate _disableRegisteredUpdated;
    private ZenreTix.Data.Private.SaintInvalidator.DisableUpdate _disableSaint;
    private ZenreTix.Data.Private.FreetextIndexer.DisableUpdate _disableFreetext;
    private ZenreTix.Data.Private.SoundexUpdater.DisableUpdate _disableSoundex;
    private ZenreTix.Data.Private.TravelTransactionLogger.DisableUpdate _disableTtl;

    public static DisableDbFunctions Begin(DbAutoFunction functionsToDisable)
    {
      DisableDbFunctions disable = new DisableDbFunctions();
      if ((functionsToDisable & DbAutoFunction.FreetextIndex) != 0)
        disable._disableFreetext = ZenreTix.Data.Private.FreetextIndexer.DisableAutoUpdate();

      if ((functionsToDisable & DbAutoFunction.InvalidateSaint) != 0)
        disable._disableSaint = ZenreTix.Data.Private.SaintInvalidator.DisableAutoUpdate();

      if ((functionsToDisable & DbAutoFunction.RegisteredUpdated) != 0)
        disable._disableRegisteredUpdated = ZenreTix.Data.Private.RegisteredUpdater.DisableAutoUpdate();

      if ((functionsToDisable & DbAutoFunction.Soundex) != 0)
        disable._disableSoundex = ZenreTix.Data.Private.SoundexUpdater.DisableAutoUpdate();

      if ((functionsToDisable & DbAutoFunction.TravelTransactionLog) != 0)
        disable._disableTtl = ZenreTix.Data.Private.TravelTransactionLogger.DisableAutoUpdate();

      return disable;
    }

    /// <summary>
    /// Private so that instances come only from Begin.
    /// </summary>
    private DisableDbFunctions()
    {
    }

    public void Dispose()
    {
      // The null checks skip functions that were not requested. Handles are released in the same
      // order Begin took them.
      if (_disableFreetext != null)
        _disableFreetext.Dispose();
      
      if (_disableSaint != null)
        _disableSaint.Dispose();
      
      if (_disableRegisteredUpdated != null)
        _disableRegisteredUpdated.Dispose();
      
      if (_disableSoundex != null)
        _disableSoundex.Dispose();
      
      if (_disableTtl != null)
        _disableTtl.Dispose();
    }
  }
}
