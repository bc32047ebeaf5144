namespace ZenreTix.CRM {
  /// <summary>
  /// Callback that is invoked to estimate the maximum progress value of an operation.
  /// <para><see cref="ProgressEstimateCallback"/> and <see cref="ProgressStepCallback"/> are used together to 
  /// track progress during an operation that has a variable lifetime.</para>
  /// </summary>
  /// <param name="total">The estimated maximum value of the callback parameter, or first out-parameter.</param>
  public delegate void ProgressEstimateCallback(int total);

  /// <summary>
  /// Callback that is invoked during an operation to mark the current progress value.
  /// <para><see cref="ProgressEstimateCallback"/> and <see cref="ProgressStepCallback"/> are used together to 
  /// track progress during an operation that has a variable lifetime.</para>
  /// </summary>
  public delegate void ProgressStepCallback();
}
