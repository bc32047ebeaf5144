namespace IxvaVio.TSGPartnerPhoneControl_ {

    /// <summary>
    /// Arguments of clickToCallCompletedEventHandler; the results of the call stay as they came, since no
    /// line reads them.
    /// </summary>
    public class clickToCallCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal clickToCallCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }
}
