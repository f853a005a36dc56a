/*
 * Wraps a CAN adapter driven through the CANUSB library and reports traffic and link state through
 * two events. Open maps the baud-rate setting to a bitrate string, opens the adapter and starts a
 * background receive thread. The thread blocks on WaitEvent, which Start sets and Stop resets,
 * then polls canusb_Read. Non-error frames with a nonzero id go out through DataReceived, while
 * link state goes out through CANCommunicationStatus. The receive thread and Start share the
 * stopwatch sw, which times the gap since the last good frame. Write sends 8-byte frames, and
 * ErrorMessage keeps the most recent failure text from either writing or reading.
 */
using System;
using System.Diagnostics;
using System.Reflection;
using System.Threading;
using Lawicel;
using ZenveTia.Properties;

namespace ZenveTia
{
    public class CLawicel : ICANComm
    {
        // define delegate for CAN receive data
        public delegate void canDataReceived(uint id, byte[] data);

        // define delegate for CAN communication
        public delegate void canCommunicationStatus(CanStatus status);

        /// <summary>
        /// Set only after a successful open, and cleared only after canusb_Close returns 1, so it
        /// keeps Open from opening the adapter twice.
        /// </summary>
        private bool bOpen;
        /// <summary>
        /// Reported through IsStart only; the receive loop itself is gated by WaitEvent, not by
        /// this flag.
        /// </summary>
        private bool bStart;
        /// <summary>
        /// Returned by canusb_Open and passed to every Read, Write and Close call.
        /// </summary>
        private uint canHandle;
        /// <summary>
        /// Null after Stop, so the next Start builds a fresh thread.
        /// </summary>
        private Thread rxThread;

        // CAN communication status event
        public event canDataReceived DataReceived;
        /// <summary>
        /// Raised with OK per delivered frame, Stop after more than 2 s of empty reads, and Error
        /// on a failed read or write; read results fire on the receive thread, write results on the
        /// caller's thread.
        /// </summary>
        public event canCommunicationStatus CANCommunicationStatus;

        // waiting object for FIFO done
        private readonly ManualResetEvent WaitEvent = new ManualResetEvent(false);

        // Error message of the last CAN operation
        private string ErrorMessage = "";
        private readonly Stopwatch sw = new Stopwatch();
        /***** Function Members *****/
        /***************************************************************************/
        /** @fn CLawicel constructor
        /***************************************************************************/
        public CLawicel()
        {
        }

        /***************************************************************************/
        /** @fn IsOpen
        /***************************************************************************/
        public bool IsOpen() { return bOpen; }

        /***************************************************************************/
        /** @fn IsStart
        /***************************************************************************/
        public bool IsStart() { return bStart; }

        /***************************************************************************/
        /** @fn Open
        /***************************************************************************/
        public bool Open()
        {
            string sFunctionName = new StackFrame(true).GetMethod().ReflectedType.Name +
                                   ": " + MethodBase.GetCurrentMethod().Name + ": ";

            try
            {
                if (!bOpen)
                {
                    string 	pchBaudrate;
                    // For example, "250K" gives "250", while an unlisted value such as "100K"
                    // falls through the goto to "500".
                    switch ( Settings.Default.BaudRate )
                    {
                        case "125K":
                            pchBaudrate = "125";
                            break;
                        case "250K":
                            pchBaudrate = "250";
                            break;
                        case "500K":
                            pchBaudrate = "500";
                            break;
                        case "1M":
                            pchBaudrate = "1000";
                            break;
                        default:
                            goto case "500K";
                    }
                    canHandle = CANUSB.canusb_Open(IntPtr.Zero, pchBaudrate, 0, uint.MaxValue, 1);
                    // A failed open gives zero or a negative error code, not a handle.
                    if ((int)canHandle <= 0)
                    {
                        return false;
                    }

                    // Open starts the thread itself, so the Start call below finds rxThread
                    // non-null and only sets the flag, event and timer; the thread waits at
                    // WaitOne until then.
                    rxThread = new Thread(CANRXThread);
                    rxThread.Start();

                    bOpen = true;

                    // start thread
                    Start();
                }

                // Also true when already open, in which case a changed baud-rate setting is not
                // applied.
                return true;


            }
            catch (Exception e)
            {

                return false;
            }

        }

        /***************************************************************************/
        /** @fn Close
        /***************************************************************************/
        public bool Close()
        {
            string sFunctionName = new StackFrame(true).GetMethod().ReflectedType.Name +
                                   ": " + MethodBase.GetCurrentMethod().Name + ": ";

            try
            {
                if (bOpen)
                {
                    // Stopping first keeps the receive thread from reading through the handle
                    // after it is closed.
                    Stop();

                    // On failure bOpen stays true, so a later Close tries again.
                    if (CANUSB.canusb_Close(canHandle) != 1)
                        return false;
                    bOpen = false;
                }

                return true;
            }
            catch (Exception e)
            {
                return false;
            }
        }

        /***************************************************************************/
        /** @fn Start
        /***************************************************************************/
        public void Start()
        {
            // A thread is created only after Stop has cleared rxThread, or before any Open.
            if (rxThread == null)
            {
                rxThread = new Thread(CANRXThread);
                rxThread.Start();
            }

            bStart = true;
            // The event stays signaled, so WaitOne returns at once on every pass; restarting sw
            // gives the receiver 2 s before the first Stop report.
            WaitEvent.Set();

            // start read error timer
            sw.Restart();
        }

        /***************************************************************************/
        /** @fn Stop
        /***************************************************************************/
        public void Stop()
        {
            string sFunctionName = new StackFrame(true).GetMethod().ReflectedType.Name + ": " + MethodBase.GetCurrentMethod().Name + ": ";

            try
            {
                // Clearing the flag and resetting the event first makes the loop block at WaitOne
                // on its next pass.
                bStart = false;
                WaitEvent.Reset();

                
                // Abort is the only way out of the endless receive loop; Join then waits for the
                // thread to end.
                if (rxThread != null)
                    rxThread.Abort();

                
                if (rxThread != null)
                    rxThread.Join();
            }
            catch (Exception e)
            {
            }
            finally
            {
                // Runs even if Abort or Join throws, so Start always builds a new thread
                // afterwards.
                rxThread = null;
            }
        }

        /***************************************************************************/
        /** @fn Write
        /***************************************************************************/
        public bool Write(uint id, byte[] data)
        {
            string sFunctionName = new StackFrame(true).GetMethod().ReflectedType.Name +
                                   ": " + MethodBase.GetCurrentMethod().Name + ": ";

            try
            {
                // Length is always 8, and the extended-id flag follows the CANFormatEXT setting.
                // BitConverter.ToUInt64 packs data[0..7] in platform byte order, so on
                // little-endian data[0] becomes the low byte; an array shorter than 8 throws and
                // returns false below.
                CANUSB.CANMsg sMsg = new CANUSB.CANMsg
                {
                    id    = id,
                    len   = 8,
                    flags = Settings.Default.CANFormatEXT ? (byte)CANUSB.MsgFlags.CANMSG_EXTENDED : (byte)0,
                    data  = BitConverter.ToUInt64(data, 0)
                };

                var Result = CANUSB.canusb_Write(canHandle, ref sMsg);
                // Any result other than success sets ErrorMessage and raises Error.
                if (Result == (int)(CANUSB.CAN_Errors.CANUSB_SUCCESS))
                    return true;

                // 메시지 전송 실패 원인
                if (Result == (int)(CANUSB.CAN_Errors.CANUSB_ERROR_FIFO_FULL))
                    ErrorMessage = "FIFO full. Can't send message.";
                else
                    ErrorMessage = "Failed to send message.";

                CANCommunicationStatus?.Invoke(CanStatus.Error);

                return false; 

            }
            catch(Exception e)
            {
                // Exceptions return false without touching ErrorMessage or raising a status event.
                return false;
            }
        }

        /***************************************************************************/
        /** @fn CANRXThread
        /***************************************************************************/
        private void CANRXThread()
        {
            // Never leaves on its own; only the Abort in Stop ends it.
            while (true)
            {
                // wait enable flag
                WaitEvent.WaitOne();

                // read message from CAN adapter
                int Result = CANUSB.canusb_Read(canHandle, out CANUSB.CANMsg rxmsg);

                // Frames flagged as error frames are skipped entirely, including the timer
                // restart.
                if ( Result == (int)(CANUSB.CAN_Errors.CANUSB_SUCCESS) )
                {
                    // In case of normal mode, process by receive flag
                    if ((rxmsg.flags & (byte)CANUSB.MsgFlags.CANMSG_ERROR_FRAME) == 0)
                    {
                        // Frames with id 0 restart the timer but are not delivered.
                        if (rxmsg.id != 0)
                        {
                            // Reverses the packing done in Write, giving 8 bytes in the same
                            // platform byte order.
                            byte[] tmp = BitConverter.GetBytes(rxmsg.data);

                            DataReceived?.Invoke(rxmsg.id, tmp);

                            CANCommunicationStatus?.Invoke(CanStatus.OK);
                        }

                        //Channel Read Check에 사용될 타이머
                        sw.Restart();
                    }

                }
                // In case of the receive buffer is empty
                else if ( Result == (int)(CANUSB.CAN_Errors.CANUSB_ERROR_RXBUFFER_EMPTY) )
                {
                    // no message for receive 2 seconds
                    if (sw.Elapsed.TotalSeconds > 2)
                    {
                        // For example, at 2.1 s since the last good frame Stop is raised once.
                        // Reset then stops and zeroes sw, so Elapsed stays 0 and no further Stop
                        // is raised until a frame arrives or Start runs.
                        CANCommunicationStatus?.Invoke(CanStatus.Stop);
                        sw.Reset();
                    }
                }
                // In case of failure, set the communcation status to false with error message
                else
                {
                    // This overwrites any Write message; GetStatusMessage returns whichever
                    // failure came last.
                    ErrorMessage = "FAILED_MESSAGE";

                    // Raised on every failed pass with no delay, so a lasting read failure repeats
                    // continuously.
                    CANCommunicationStatus?.Invoke(CanStatus.Error);
                }

            } // while

        } // CANRXThread

        /***************************************************************************/
        /** @fn GetStatusMessage
        /***************************************************************************/
        public string GetStatusMessage() { return ErrorMessage; }


    }
}
