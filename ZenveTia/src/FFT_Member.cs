/*
 * Holds one spectrum point: an integer frequency, dB and dBsub. The copy constructor duplicates
 * all three fields, while the two-argument constructor leaves dBsub at 0.
 */
namespace ZenveTia
{
	public class FFT_Member
	{
		public int Hz;
		public double dB;
		public double dBsub;

		public FFT_Member() { }

		public FFT_Member(FFT_Member fft_mem)
		{
			Hz = fft_mem.Hz;
			dB = fft_mem.dB;
			dBsub = fft_mem.dBsub;
		}

		public FFT_Member(int hz, double db)
		{
			this.Hz = hz;
			this.dB = db;
		}

		public FFT_Member(int hz, double db, double sub)
		{
			this.Hz = hz;
			this.dB = db;
			this.dBsub = sub;
		}
	}
}
