using System;
using NORDABEX.Logger;

namespace NORDABEX.BL.KeyerEngine
{
	/// <summary>
	/// Circular buffer of bytes
	/// </summary>
	public class CircularBuffer
	{
		/// <summary>
		/// Holds 'size' slots; 'used' counts unread bytes so full and empty stay distinct even when
		/// readPos equals writePos.
		/// </summary>
		private byte[] buffer;
		public int readPos;
		public int writePos;
		public int used;
		public int size;

		/// <summary>
		/// Constructor with size
		/// </summary>
		public CircularBuffer(int p_size)
		{
			this.size = p_size;
			buffer = new byte[p_size]; // new circular buffer
			readPos = 0; // used to read the data
			writePos = 0; // used to write the data
			used = 0; // number of bytes in the buffer used
		}

		/// <summary>
		/// Put single byte into buffer
		/// </summary>
		public void Put(byte p_byte)
		{
			// A write into a full buffer discards every unread byte instead of overwriting only
			// the oldest, so after Put the buffer holds just this byte.
			if (IsFull()) // clear the buffer
			{
				buffer = new byte[size];
				readPos = 0;
				writePos = 0;
				used = 0;
			}

			try
			{
				buffer[writePos] = p_byte;
				// Wraps the index: with size 4, writePos 3 becomes 0.
				writePos = (writePos + 1) % size;
				used++;
			}
			catch (Exception ex)
			{
                LogWriter.Write(ex, LogWriter.LogTarget.FILE);
				throw;
			}
		}

		/// <summary>
		/// Get a byte from the buffer
		/// </summary>
		public byte Get()
		{
			// Checked before reading because readPos alone cannot tell an empty buffer from a full
			// one.
			if (IsEmpty())
			{
				throw new System.ApplicationException("The buffer is empty");
			}
			try
			{
				var thebyte = buffer[readPos];
				readPos = (readPos + 1) % size;
				used--;
				return thebyte;
			}
			catch (Exception ex)
			{
                LogWriter.Write(ex, LogWriter.LogTarget.FILE);
                throw;
			}
		}

		/// <summary>
		/// Is the buffer full?
		/// </summary>
		public bool IsFull()
		{
			return (used == size);
		}

		/// <summary>
		/// Is the buffer empty
		/// </summary>
		public bool IsEmpty()
		{
			return (used == 0);
		}

		/// <summary>
		/// How much space left
		/// </summary>
		public int Free
		{
			get { return size - used; }
		}
	}
}
