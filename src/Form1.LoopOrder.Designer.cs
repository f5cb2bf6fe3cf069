using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace QuaraRia
{
	public partial class Form1 : Form
	{
		internal virtual PictureBox Order0001_PB
		{
			[DebuggerNonUserCode]
			get
			{
				return _Order0001_PB;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				EventHandler value2 = Order0001_PB_Click;
				if (_Order0001_PB != null)
				{
					_Order0001_PB.Click -= value2;
				}
				_Order0001_PB = value;
				if (_Order0001_PB != null)
				{
					_Order0001_PB.Click += value2;
				}
			}
		}

		internal virtual PictureBox Signal0001_PB
		{
			[DebuggerNonUserCode]
			get
			{
				return _Signal0001_PB;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				_Signal0001_PB = value;
			}
		}

		internal virtual PictureBox Order0002_PB
		{
			[DebuggerNonUserCode]
			get
			{
				return _Order0002_PB;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				_Order0002_PB = value;
			}
		}

		internal virtual PictureBox Signal0002_PB
		{
			[DebuggerNonUserCode]
			get
			{
				return _Signal0002_PB;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				_Signal0002_PB = value;
			}
		}

		internal virtual PictureBox Signal1102_PB
		{
			[DebuggerNonUserCode]
			get
			{
				return _Signal1102_PB;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				_Signal1102_PB = value;
			}
		}

		internal virtual PictureBox Signal1101_PB
		{
			[DebuggerNonUserCode]
			get
			{
				return _Signal1101_PB;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				_Signal1101_PB = value;
			}
		}

		internal virtual PictureBox Signal1100_PB
		{
			[DebuggerNonUserCode]
			get
			{
				return _Signal1100_PB;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				_Signal1100_PB = value;
			}
		}

		internal virtual PictureBox Order1002_PB
		{
			[DebuggerNonUserCode]
			get
			{
				return _Order1002_PB;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				_Order1002_PB = value;
			}
		}

		internal virtual PictureBox Signal1002_PB
		{
			[DebuggerNonUserCode]
			get
			{
				return _Signal1002_PB;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				_Signal1002_PB = value;
			}
		}

		internal virtual PictureBox Order1001_PB
		{
			[DebuggerNonUserCode]
			get
			{
				return _Order1001_PB;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				EventHandler value2 = Order1001_PB_Click;
				if (_Order1001_PB != null)
				{
					_Order1001_PB.Click -= value2;
				}
				_Order1001_PB = value;
				if (_Order1001_PB != null)
				{
					_Order1001_PB.Click += value2;
				}
			}
		}

		internal virtual PictureBox Signal1001_PB
		{
			[DebuggerNonUserCode]
			get
			{
				return _Signal1001_PB;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				_Signal1001_PB = value;
			}
		}

		internal virtual PictureBox Order1000_PB
		{
			[DebuggerNonUserCode]
			get
			{
				return _Order1000_PB;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				EventHandler value2 = Order1000_PB_Click;
				if (_Order1000_PB != null)
				{
					_Order1000_PB.Click -= value2;
				}
				_Order1000_PB = value;
				if (_Order1000_PB != null)
				{
					_Order1000_PB.Click += value2;
				}
			}
		}

		internal virtual PictureBox Signal1000_PB
		{
			[DebuggerNonUserCode]
			get
			{
				return _Signal1000_PB;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				_Signal1000_PB = value;
			}
		}

		internal virtual PictureBox Order0902_PB
		{
			[DebuggerNonUserCode]
			get
			{
				return _Order0902_PB;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				_Order0902_PB = value;
			}
		}

		internal virtual PictureBox Signal0902_PB
		{
			[DebuggerNonUserCode]
			get
			{
				return _Signal0902_PB;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				_Signal0902_PB = value;
			}
		}

		internal virtual PictureBox Order0901_PB
		{
			[DebuggerNonUserCode]
			get
			{
				return _Order0901_PB;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				EventHandler value2 = Order0901_PB_Click;
				if (_Order0901_PB != null)
				{
					_Order0901_PB.Click -= value2;
				}
				_Order0901_PB = value;
				if (_Order0901_PB != null)
				{
					_Order0901_PB.Click += value2;
				}
			}
		}

		internal virtual PictureBox Signal0901_PB
		{
			[DebuggerNonUserCode]
			get
			{
				return _Signal0901_PB;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				_Signal0901_PB = value;
			}
		}

		internal virtual PictureBox Order0900_PB
		{
			[DebuggerNonUserCode]
			get
			{
				return _Order0900_PB;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				EventHandler value2 = Order0900_PB_Click;
				if (_Order0900_PB != null)
				{
					_Order0900_PB.Click -= value2;
				}
				_Order0900_PB = value;
				if (_Order0900_PB != null)
				{
					_Order0900_PB.Click += value2;
				}
			}
		}

		internal virtual PictureBox Signal0900_PB
		{
			[DebuggerNonUserCode]
			get
			{
				return _Signal0900_PB;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				_Signal0900_PB = value;
			}
		}

		internal virtual PictureBox Order0802_PB
		{
			[DebuggerNonUserCode]
			get
			{
				return _Order0802_PB;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				_Order0802_PB = value;
			}
		}

		internal virtual PictureBox Signal0802_PB
		{
			[DebuggerNonUserCode]
			get
			{
				return _Signal0802_PB;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				_Signal0802_PB = value;
			}
		}

		internal virtual PictureBox Order0801_PB
		{
			[DebuggerNonUserCode]
			get
			{
				return _Order0801_PB;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				EventHandler value2 = Order0801_PB_Click;
				if (_Order0801_PB != null)
				{
					_Order0801_PB.Click -= value2;
				}
				_Order0801_PB = value;
				if (_Order0801_PB != null)
				{
					_Order0801_PB.Click += value2;
				}
			}
		}

		internal virtual PictureBox Signal0801_PB
		{
			[DebuggerNonUserCode]
			get
			{
				return _Signal0801_PB;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				_Signal0801_PB = value;
			}
		}

		internal virtual PictureBox Order0800_PB
		{
			[DebuggerNonUserCode]
			get
			{
				return _Order0800_PB;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				EventHandler value2 = Order0800_PB_Click;
				if (_Order0800_PB != null)
				{
					_Order0800_PB.Click -= value2;
				}
				_Order0800_PB = value;
				if (_Order0800_PB != null)
				{
					_Order0800_PB.Click += value2;
				}
			}
		}

		internal virtual PictureBox Signal0800_PB
		{
			[DebuggerNonUserCode]
			get
			{
				return _Signal0800_PB;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				_Signal0800_PB = value;
			}
		}

		internal virtual PictureBox Order0702_PB
		{
			[DebuggerNonUserCode]
			get
			{
				return _Order0702_PB;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				_Order0702_PB = value;
			}
		}

		internal virtual PictureBox Signal0702_PB
		{
			[DebuggerNonUserCode]
			get
			{
				return _Signal0702_PB;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				_Signal0702_PB = value;
			}
		}

		internal virtual PictureBox Order0701_PB
		{
			[DebuggerNonUserCode]
			get
			{
				return _Order0701_PB;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				EventHandler value2 = Order0701_PB_Click;
				if (_Order0701_PB != null)
				{
					_Order0701_PB.Click -= value2;
				}
				_Order0701_PB = value;
				if (_Order0701_PB != null)
				{
					_Order0701_PB.Click += value2;
				}
			}
		}

		internal virtual PictureBox Signal0701_PB
		{
			[DebuggerNonUserCode]
			get
			{
				return _Signal0701_PB;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				_Signal0701_PB = value;
			}
		}

		internal virtual PictureBox Order0700_PB
		{
			[DebuggerNonUserCode]
			get
			{
				return _Order0700_PB;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				EventHandler value2 = Order0700_PB_Click;
				if (_Order0700_PB != null)
				{
					_Order0700_PB.Click -= value2;
				}
				_Order0700_PB = value;
				if (_Order0700_PB != null)
				{
					_Order0700_PB.Click += value2;
				}
			}
		}

		internal virtual PictureBox Signal0700_PB
		{
			[DebuggerNonUserCode]
			get
			{
				return _Signal0700_PB;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				_Signal0700_PB = value;
			}
		}

		internal virtual PictureBox Order0602_PB
		{
			[DebuggerNonUserCode]
			get
			{
				return _Order0602_PB;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				_Order0602_PB = value;
			}
		}

		internal virtual PictureBox Signal0602_PB
		{
			[DebuggerNonUserCode]
			get
			{
				return _Signal0602_PB;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				_Signal0602_PB = value;
			}
		}

		internal virtual PictureBox Order0601_PB
		{
			[DebuggerNonUserCode]
			get
			{
				return _Order0601_PB;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				EventHandler value2 = Order0601_PB_Click;
				if (_Order0601_PB != null)
				{
					_Order0601_PB.Click -= value2;
				}
				_Order0601_PB = value;
				if (_Order0601_PB != null)
				{
					_Order0601_PB.Click += value2;
				}
			}
		}

		internal virtual PictureBox Signal0601_PB
		{
			[DebuggerNonUserCode]
			get
			{
				return _Signal0601_PB;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				_Signal0601_PB = value;
			}
		}

		internal virtual PictureBox Order0600_PB
		{
			[DebuggerNonUserCode]
			get
			{
				return _Order0600_PB;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				EventHandler value2 = Order0600_PB_Click;
				if (_Order0600_PB != null)
				{
					_Order0600_PB.Click -= value2;
				}
				_Order0600_PB = value;
				if (_Order0600_PB != null)
				{
					_Order0600_PB.Click += value2;
				}
			}
		}

		internal virtual PictureBox Signal0600_PB
		{
			[DebuggerNonUserCode]
			get
			{
				return _Signal0600_PB;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				_Signal0600_PB = value;
			}
		}

		internal virtual PictureBox Order0502_PB
		{
			[DebuggerNonUserCode]
			get
			{
				return _Order0502_PB;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				_Order0502_PB = value;
			}
		}

		internal virtual PictureBox Signal0502_PB
		{
			[DebuggerNonUserCode]
			get
			{
				return _Signal0502_PB;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				_Signal0502_PB = value;
			}
		}

		internal virtual PictureBox Order0501_PB
		{
			[DebuggerNonUserCode]
			get
			{
				return _Order0501_PB;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				EventHandler value2 = Order0501_PB_Click;
				if (_Order0501_PB != null)
				{
					_Order0501_PB.Click -= value2;
				}
				_Order0501_PB = value;
				if (_Order0501_PB != null)
				{
					_Order0501_PB.Click += value2;
				}
			}
		}

		internal virtual PictureBox Signal0501_PB
		{
			[DebuggerNonUserCode]
			get
			{
				return _Signal0501_PB;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				_Signal0501_PB = value;
			}
		}

		internal virtual PictureBox Order0500_PB
		{
			[DebuggerNonUserCode]
			get
			{
				return _Order0500_PB;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				EventHandler value2 = Order0500_PB_Click;
				if (_Order0500_PB != null)
				{
					_Order0500_PB.Click -= value2;
				}
				_Order0500_PB = value;
				if (_Order0500_PB != null)
				{
					_Order0500_PB.Click += value2;
				}
			}
		}

		internal virtual PictureBox Signal0500_PB
		{
			[DebuggerNonUserCode]
			get
			{
				return _Signal0500_PB;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				_Signal0500_PB = value;
			}
		}

		internal virtual PictureBox Order0402_PB
		{
			[DebuggerNonUserCode]
			get
			{
				return _Order0402_PB;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				_Order0402_PB = value;
			}
		}

		internal virtual PictureBox Signal0402_PB
		{
			[DebuggerNonUserCode]
			get
			{
				return _Signal0402_PB;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				_Signal0402_PB = value;
			}
		}

		internal virtual PictureBox Order0401_PB
		{
			[DebuggerNonUserCode]
			get
			{
				return _Order0401_PB;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				EventHandler value2 = Order0401_PB_Click;
				if (_Order0401_PB != null)
				{
					_Order0401_PB.Click -= value2;
				}
				_Order0401_PB = value;
				if (_Order0401_PB != null)
				{
					_Order0401_PB.Click += value2;
				}
			}
		}

		internal virtual PictureBox Signal0401_PB
		{
			[DebuggerNonUserCode]
			get
			{
				return _Signal0401_PB;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				_Signal0401_PB = value;
			}
		}

		internal virtual PictureBox Order0400_PB
		{
			[DebuggerNonUserCode]
			get
			{
				return _Order0400_PB;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				EventHandler value2 = Order0400_PB_Click;
				if (_Order0400_PB != null)
				{
					_Order0400_PB.Click -= value2;
				}
				_Order0400_PB = value;
				if (_Order0400_PB != null)
				{
					_Order0400_PB.Click += value2;
				}
			}
		}

		internal virtual PictureBox Signal0400_PB
		{
			[DebuggerNonUserCode]
			get
			{
				return _Signal0400_PB;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				_Signal0400_PB = value;
			}
		}

		internal virtual PictureBox Order0302_PB
		{
			[DebuggerNonUserCode]
			get
			{
				return _Order0302_PB;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				_Order0302_PB = value;
			}
		}

		internal virtual PictureBox Signal0302_PB
		{
			[DebuggerNonUserCode]
			get
			{
				return _Signal0302_PB;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				_Signal0302_PB = value;
			}
		}

		internal virtual PictureBox Order0301_PB
		{
			[DebuggerNonUserCode]
			get
			{
				return _Order0301_PB;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				EventHandler value2 = Order0301_PB_Click;
				if (_Order0301_PB != null)
				{
					_Order0301_PB.Click -= value2;
				}
				_Order0301_PB = value;
				if (_Order0301_PB != null)
				{
					_Order0301_PB.Click += value2;
				}
			}
		}

		internal virtual PictureBox Signal0301_PB
		{
			[DebuggerNonUserCode]
			get
			{
				return _Signal0301_PB;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				_Signal0301_PB = value;
			}
		}

		internal virtual PictureBox Order0300_PB
		{
			[DebuggerNonUserCode]
			get
			{
				return _Order0300_PB;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				EventHandler value2 = Order0300_PB_Click;
				if (_Order0300_PB != null)
				{
					_Order0300_PB.Click -= value2;
				}
				_Order0300_PB = value;
				if (_Order0300_PB != null)
				{
					_Order0300_PB.Click += value2;
				}
			}
		}

		internal virtual PictureBox Signal0300_PB
		{
			[DebuggerNonUserCode]
			get
			{
				return _Signal0300_PB;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				_Signal0300_PB = value;
			}
		}

		internal virtual PictureBox Order0202_PB
		{
			[DebuggerNonUserCode]
			get
			{
				return _Order0202_PB;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				_Order0202_PB = value;
			}
		}

		internal virtual PictureBox Signal0202_PB
		{
			[DebuggerNonUserCode]
			get
			{
				return _Signal0202_PB;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				_Signal0202_PB = value;
			}
		}

		internal virtual PictureBox Order0201_PB
		{
			[DebuggerNonUserCode]
			get
			{
				return _Order0201_PB;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				EventHandler value2 = Order0201_PB_Click;
				if (_Order0201_PB != null)
				{
					_Order0201_PB.Click -= value2;
				}
				_Order0201_PB = value;
				if (_Order0201_PB != null)
				{
					_Order0201_PB.Click += value2;
				}
			}
		}

		internal virtual PictureBox Signal0201_PB
		{
			[DebuggerNonUserCode]
			get
			{
				return _Signal0201_PB;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				_Signal0201_PB = value;
			}
		}

		internal virtual PictureBox Order0200_PB
		{
			[DebuggerNonUserCode]
			get
			{
				return _Order0200_PB;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				EventHandler value2 = Order0200_PB_Click;
				if (_Order0200_PB != null)
				{
					_Order0200_PB.Click -= value2;
				}
				_Order0200_PB = value;
				if (_Order0200_PB != null)
				{
					_Order0200_PB.Click += value2;
				}
			}
		}

		internal virtual PictureBox Signal0200_PB
		{
			[DebuggerNonUserCode]
			get
			{
				return _Signal0200_PB;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				_Signal0200_PB = value;
			}
		}

		internal virtual PictureBox Order0102_PB
		{
			[DebuggerNonUserCode]
			get
			{
				return _Order0102_PB;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				_Order0102_PB = value;
			}
		}

		internal virtual PictureBox Signal0102_PB
		{
			[DebuggerNonUserCode]
			get
			{
				return _Signal0102_PB;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				_Signal0102_PB = value;
			}
		}

		internal virtual PictureBox Order0101_PB
		{
			[DebuggerNonUserCode]
			get
			{
				return _Order0101_PB;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				EventHandler value2 = Order0101_PB_Click;
				if (_Order0101_PB != null)
				{
					_Order0101_PB.Click -= value2;
				}
				_Order0101_PB = value;
				if (_Order0101_PB != null)
				{
					_Order0101_PB.Click += value2;
				}
			}
		}

		internal virtual PictureBox Signal0101_PB
		{
			[DebuggerNonUserCode]
			get
			{
				return _Signal0101_PB;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				_Signal0101_PB = value;
			}
		}
	}
}
