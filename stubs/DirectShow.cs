// Stand-in for DirectShow's filter graph, which this platform lacks: one plain graph class with
// only the DirectShow calls MovieHandle makes, under DirectShow's names. It renders AVI files
// only, taking the length and the frame size from the file's AVI main header. Its video window is
// a plain black child control of the owner; it draws no frames and plays no sound.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace DirectShow {
	public enum FILTER_STATE { State_Stopped, State_Paused, State_Running }

	public class FilterGraph {
		public const int S_OK = 0;
		public const int E_ABORT = unchecked((int)0x80004004);
		public const int VFW_E_NOT_FOUND = unchecked((int)0x80040216);
		public const int VFW_E_UNSUPPORTED_STREAM = unchecked((int)0x80040265);
		public const int EC_COMPLETE = 0x01;

		private readonly Queue<int> events_ = new Queue<int>();
		private readonly Stopwatch clock_ = new Stopwatch();
		private readonly Timer timer_ = new Timer();
		private FILTER_STATE state_ = FILTER_STATE.State_Stopped;
		private long position_;
		private long duration_;
		private double rate_ = 1.0;
		private int volume_;
		private int video_width_;
		private int video_height_;
		private bool complete_;
		private VideoWindow window_;
		private IntPtr notify_window_;
		private int notify_message_;

		public FilterGraph() {
			timer_.Interval = 10;
			timer_.Tick += delegate { Advance(); };
		}

		public int RenderFile(string file, string play_list) {
			byte[] header = new byte[72];
			try {
				using (FileStream stream = File.OpenRead(file)) {
					stream.Read(header, 0, header.Length);
				}
			} catch (Exception e) when (e is IOException || e is UnauthorizedAccessException || e is ArgumentException) {
				return VFW_E_NOT_FOUND;
			}
			if (Encoding.ASCII.GetString(header, 0, 4) != "RIFF" || Encoding.ASCII.GetString(header, 8, 4) != "AVI " ||
				Encoding.ASCII.GetString(header, 24, 4) != "avih") {
				return VFW_E_UNSUPPORTED_STREAM;
			}
			// The AVI main header follows "avih" and its size: microseconds per frame at 32, total
			// frames at 48, width at 64 and height at 68.
			duration_ = (long)BitConverter.ToUInt32(header, 48) * BitConverter.ToUInt32(header, 32) * 10;
			video_width_ = BitConverter.ToInt32(header, 64);
			video_height_ = BitConverter.ToInt32(header, 68);
			return S_OK;
		}

		public int Run() {
			if (state_ != FILTER_STATE.State_Running) {
				state_ = FILTER_STATE.State_Running;
				complete_ = false;
				clock_.Restart();
				timer_.Start();
			}
			return S_OK;
		}

		public int Pause() {
			return Halt(FILTER_STATE.State_Paused);
		}

		public int Stop() {
			return Halt(FILTER_STATE.State_Stopped);
		}

		public int GetState(int timeout, out FILTER_STATE state) {
			state = state_;
			return S_OK;
		}

		public int GetCurrentPosition(out long current) {
			Advance();
			current = position_;
			return S_OK;
		}

		/// <summary>
		/// Absolute positioning of the current position only, the one form MovieHandle uses.
		/// </summary>
		public int SetPositions(long current) {
			position_ = current;
			complete_ = false;
			clock_.Restart();
			return S_OK;
		}

		public int GetDuration(out long duration) {
			duration = duration_;
			return S_OK;
		}

		public int SetRate(double rate) {
			Advance();
			rate_ = rate;
			return S_OK;
		}

		public int put_Volume(int volume) {
			volume_ = volume;
			return S_OK;
		}

		public int put_Owner(IntPtr owner) {
			if (window_ != null) {
				window_.Dispose();
				window_ = null;
			}
			Control parent = Control.FromHandle(owner);
			if (parent != null) {
				window_ = new VideoWindow();
				window_.Size = new Size(video_width_, video_height_);
				parent.Controls.Add(window_);
			}
			return S_OK;
		}

		public int SetWindowPosition(int left, int top, int width, int height) {
			if (window_ != null) {
				window_.SetBounds(left, top, width, height);
			}
			return S_OK;
		}

		public int GetNativeVideoSize(out int width, out int height) {
			width = video_width_;
			height = video_height_;
			return S_OK;
		}

		public int SetNotifyWindow(IntPtr window, int message, IntPtr instance_data) {
			notify_window_ = window;
			notify_message_ = message;
			return S_OK;
		}

		public int GetEvent(out int code, out IntPtr param1, out IntPtr param2, int timeout) {
			param1 = IntPtr.Zero;
			param2 = IntPtr.Zero;
			code = 0;
			if (events_.Count == 0) {
				return E_ABORT;
			}
			code = events_.Dequeue();
			return S_OK;
		}

		/// <summary>
		/// The stand-in's events carry no parameters, so there is nothing to free.
		/// </summary>
		public int FreeEventParams(int code, IntPtr param1, IntPtr param2) {
			return S_OK;
		}

		private int Halt(FILTER_STATE state) {
			Advance();
			timer_.Stop();
			state_ = state;
			return S_OK;
		}

		/// <summary>
		/// While running, moves the position on by the time elapsed since the last call times the
		/// rate. At the end it stays there, queues EC_COMPLETE once and notifies the notify window.
		/// </summary>
		private void Advance() {
			if (state_ != FILTER_STATE.State_Running) return;
			position_ += (long)(clock_.Elapsed.Ticks * rate_);
			clock_.Restart();
			if (position_ < duration_) return;
			position_ = duration_;
			if (complete_) return;
			complete_ = true;
			events_.Enqueue(EC_COMPLETE);
			if (notify_window_ != IntPtr.Zero) {
				Message m = Message.Create(notify_window_, notify_message_, IntPtr.Zero, IntPtr.Zero);
				VideoWindow.Send(notify_window_, ref m);
			}
		}

		private class VideoWindow : Control {
			public VideoWindow() {
				BackColor = Color.Black;
			}

			public static void Send(IntPtr window, ref Message m) {
				ReflectMessage(window, ref m);
			}
		}
	}
}
