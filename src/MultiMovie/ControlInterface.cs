namespace MultiMovie {
	/// <summary>
	/// What the Control window and the video windows ask of the main window.
	/// </summary>
	public interface ControlInterface {
		void Play();
		void Pause();
		void SetRate(double rate);
		void SeekCurrentPosition(double seconds);
		int GetCountTime();
		void AddTime();
		void SetBaseTime();
		void ClearTime();
		void ToggleVideoFormControlsShowing();
		void SetBaseMovieIndex(int index);
	}
}
