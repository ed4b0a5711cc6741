namespace BelneVel.KRCListMonitor {
	/// <summary>
	/// Event signature for the "KLMDataChanged" event...
	/// </summary>
	public delegate void KLMDataChangedEventHandler( object sender, KLMDataChangedEventArgs ea);
}
