using System;
using DirectShow;

namespace MultiMovie {
	/// <summary>
	/// One movie: a DirectShow filter graph that renders a file into a window. Positions and the
	/// duration are in 100-nanosecond units, as DirectShow gives them.
	/// </summary>
	public class MovieHandle : IDisposable {
		public const int WM_GRAPHNOTIFY = 0x8001;

		private FilterGraph graph_;
		private double rate_ = 1.0;
		private bool const_pitch_;
		private int video_width_;
		private int video_height_;

		/// <summary>
		/// Renders file into the window owner, with notify as the window that gets WM_GRAPHNOTIFY.
		/// A file that can't be rendered returns false and leaves the current movie as it is.
		/// </summary>
		public bool Open(string file, IntPtr owner, IntPtr notify) {
			FilterGraph graph = new FilterGraph();
			if (graph.RenderFile(file, null) < 0) {
				return false;
			}
			Destroy();
			graph_ = graph;
			graph_.put_Owner(owner);
			graph_.SetNotifyWindow(notify, WM_GRAPHNOTIFY, IntPtr.Zero);
			graph_.GetNativeVideoSize(out video_width_, out video_height_);
			graph_.SetRate(rate_);
			graph_.Pause();
			return true;
		}

		public int GetVideoWidth() {
			return video_width_;
		}

		public int GetVideoHeight() {
			return video_height_;
		}

		/// <summary>
		/// Takes the graph's events until none is left; at EC_COMPLETE the movie pauses at its end.
		/// </summary>
		public void event_proc() {
			if (graph_ == null) return;
			int code;
			IntPtr param1, param2;
			while (graph_.GetEvent(out code, out param1, out param2, 0) >= 0) {
				graph_.FreeEventParams(code, param1, param2);
				if (code == FilterGraph.EC_COMPLETE) {
					Pause();
				}
			}
		}

		public void Destroy() {
			if (graph_ == null) return;
			graph_.Stop();
			graph_.put_Owner(IntPtr.Zero);
			graph_ = null;
		}

		void IDisposable.Dispose() {
			Destroy();
		}

		public double GetRate() {
			return rate_;
		}

		public void SetRate(double rate) {
			rate_ = rate;
			if (graph_ != null) {
				graph_.SetRate(rate);
			}
		}

		public bool IsPlay() {
			FILTER_STATE state = FILTER_STATE.State_Stopped;
			if (graph_ != null) {
				graph_.GetState(0, out state);
			}
			return state == FILTER_STATE.State_Running;
		}

		public void Play() {
			if (graph_ != null) {
				graph_.Run();
			}
		}

		public void Pause() {
			if (graph_ != null) {
				graph_.Pause();
			}
		}

		public void Stop() {
			if (graph_ != null) {
				graph_.Stop();
			}
		}

		public long GetCurrentPosition() {
			long position = 0;
			if (graph_ != null) {
				graph_.GetCurrentPosition(out position);
			}
			return position;
		}

		public void SetCurrentPosition(long position) {
			if (graph_ != null) {
				graph_.SetPositions(position);
			}
		}

		public long GetDuration() {
			long duration = 0;
			if (graph_ != null) {
				graph_.GetDuration(out duration);
			}
			return duration;
		}

		/// <summary>
		/// Fits the video into a panel of width x height, keeping its aspect, and centres it.
		/// </summary>
		public unsafe void ResizeVideo(int width, int height) {
			if (graph_ == null) return;
			int video_width, video_height;
			Module1.ComputeVideoSize(width, height, video_width_, video_height_, &video_width, &video_height);
			graph_.SetWindowPosition((width - video_width) / 2, (height - video_height) / 2, video_width, video_height);
		}

		public void SetVolume(int volume) {
			if (graph_ != null) {
				graph_.put_Volume(volume);
			}
		}

		public void SetConstPitch(bool const_pitch) {
			// Applied by Module1's native pitch filter (SetMoviePitchEnabled), which does not run here.
			const_pitch_ = const_pitch;
		}
	}
}
