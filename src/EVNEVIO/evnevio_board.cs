/*
 * Drives a board over a serial port using a line-based text protocol. Commands are short text
 * lines; each reply line is read by a background polling thread and raised as NewDataReceived.
 * Only one command waits for an answer at a time. receiveReturn is cleared when a line is written
 * and set again when a reply comes back with nothing queued. Meanwhile up to four more commands
 * wait in stringToWrite, and each reply releases the next one. If that queue overflows, sending is
 * blocked, CWIdoesntRespond is raised, and myTimerErr steps through a short recovery before
 * unblocking. When automatic stop is on, motion commands first check the cached sensor states for
 * obstacles.
 */
using System;
using System.IO.Ports;
using System.Timers;
using System.Windows.Forms;

namespace EVNEVIO
{
    class EVNEVIO_board
    {
        /// <summary>
        /// Raised on the reading thread once per complete line. The constructor subscribes the
        /// class's own handler first, so it runs before any outside subscriber.
        /// </summary>
        public event EventHandler<EVNEVIO_boardEventArgs> NewDataReceived;
        /// <summary>
        /// Raised synchronously, on the calling thread, from serialPortSendLine when the send queue
        /// overflows.
        /// </summary>
        public event EventHandler<EventArgs> CWIdoesntRespond;

        private SerialPort portCom;
        /// <summary>
        /// Last complete reply line with its '\n' removed. It is written on the reading thread and
        /// read by connect, by the reply handler and through ReceiveString.
        /// </summary>
        private String receiveString;
        private bool isConnected = false;
        // shared by the UI, reading and timer threads
        private volatile bool receiveReturn = true;
        /// <summary>
        /// Set by myTimer_Elapsed and polled by connect's wait loop. It is cleared again by connect
        /// and closePortCom.
        /// </summary>
        private volatile bool elapseTime = false;
        /// <summary>
        /// While true, serialPortSendLine refuses every command. It is set on queue overflow and
        /// cleared at the last recovery step.
        /// </summary>
        private volatile bool blockMessage = false;

        /// <summary>
        /// Holds the part of a line received so far; it carries over between reads until '\n'
        /// arrives.
        /// </summary>
        private String receiveBuffer = "";
        /// <summary>
        /// Queue of commands waiting for the pending reply. Entries are packed from index 0, and
        /// null marks a free slot. The array also serves as the lock object.
        /// </summary>
        private String[] stringToWrite = new String[4];

        public const int nbSharp = 12;
        public Int16[] capteurDistance = new Int16[1];
        /// <summary>
        /// One state character per sensor, at index sensor number minus one. It is reset to 'g' on
        /// each "S" reply, and isObstacle treats 'r' as blocking.
        /// </summary>
        public char[] capteurState = new char[nbSharp];
        /// <summary>
        /// Marks which sensors isObstacle takes into account. Filled by loadConfigSensor.
        /// </summary>
        public bool[] sharpActif = new bool[nbSharp];
        private enum Direction { avance, recule, droite, gauche };
        /// <summary>
        /// Last values sent on the turning channel ("p 0") and the forward channel ("p 1"). Used to
        /// avoid resending unchanged values.
        /// </summary>
        private Potentiometer actualPotValue;
        /// <summary>
        /// Turns on the obstacle checks in avance, tourne and courbe.
        /// </summary>
        private bool isStopAuto = true;

        /// <summary>
        /// Timeout for connect and waitReturn. Its interval is set by
        /// setNotRespondingTimerInterval.
        /// </summary>
        private System.Timers.Timer myTimer;
        private System.Timers.Timer myTimerErr;

        private ConfigSensor.TypeMotorisation typMot;

        public enum ledColor { rouge, verte };
        public enum contAction { press, release, click };

        /// <summary>
        /// Steps of the recovery that starts after a queue overflow; normal means no recovery is
        /// running.
        /// </summary>
        private enum timerCauses { normal, doesntRespond1, doesntRespond2, doesntRespond3 }

        /// <summary>
        /// State digit from the latest "C1" reply, stored as an int (e.g. '1' becomes 1).
        /// </summary>
        public int contacteur1State;
        public int contacteur2State;
        private timerCauses tc ;

        /// <summary>
        /// Pair of channel values: Avance is sent as "p 1" and Tourne as "p 0".
        /// </summary>
        public struct Potentiometer
        {
            public int Avance;
            public int Tourne;
        }


        /// <summary>
        /// Sets up the port at 115200 baud, 8 data bits, no parity and two stop bits, but does not
        /// open it; connect sets the name and opens it. The reading thread starts at once and idles
        /// until the port is open.
        /// </summary>
        public EVNEVIO_board()
        {
            NewDataReceived += new EventHandler<EVNEVIO_boardEventArgs>(EVNEVIO_board_NewDataReceived);
            portCom = new SerialPort();
            portCom.BaudRate = 115200;
            portCom.Parity = Parity.None;
            portCom.DataBits = 8;
            portCom.StopBits = StopBits.Two;
            portCom.DataReceived += new SerialDataReceivedEventHandler(portCom_DataReceived);
            // Mono never raises DataReceived: a background thread hands it what arrives.
            new System.Threading.Thread(readPortCom) { IsBackground = true }.Start();
            portCom.DtrEnable = true;
            portCom.RtsEnable = true;
            actualPotValue.Avance = 0;
            actualPotValue.Tourne = 0;

            for (int i=0;i<stringToWrite.Length;i++)
                stringToWrite[i] = null;

            myTimer = new System.Timers.Timer();
            myTimer.Elapsed += new ElapsedEventHandler(myTimer_Elapsed);

            myTimerErr = new System.Timers.Timer();
            myTimerErr.Elapsed += new ElapsedEventHandler(myTimerErr_Elapsed);
            // Each recovery step lasts 250 ms.
            myTimerErr.Interval = 250;

            tc = timerCauses.normal;
            initSharpActif();
        }

        /// <summary>
        /// Steps the recovery started by an overflow in serialPortSendLine. Each tick disables the
        /// timer, then re-arms it only to reach the next state. doesntRespond1 waits,
        /// doesntRespond2 writes "r", and doesntRespond3 reopens sending. Normal traffic therefore
        /// resumes about 750 ms after the overflow.
        /// </summary>
        private void myTimerErr_Elapsed(object sender, ElapsedEventArgs e)
        {
            myTimerErr.Enabled = false;
            switch (tc)
            {
                case timerCauses.doesntRespond1:
                    tc = timerCauses.doesntRespond2;
                    myTimerErr.Enabled = true;
                    break;
                case timerCauses.doesntRespond2:
                    // Written raw, with no line ending and outside the queue, because blockMessage
                    // is still set at this point.
                    portCom.Write("r");
                    tc = timerCauses.doesntRespond3;
                    myTimerErr.Enabled = true;
                    break;
                case timerCauses.doesntRespond3:
                    tc = timerCauses.normal;
                    // Clearing both flags lets the next serialPortSendLine write directly again.
                    receiveReturn = true;
                    blockMessage = false;
                    break;
                case timerCauses.normal:
                    break;
            }
        }

        private void initSharpActif()
        {
            for (int i = 0; i < nbSharp; i++)
                sharpActif[i] = false;
        }

        /// <summary>
        /// Sets the local timeout. When connected, it also sends the interval plus 200 to the
        /// board; for example 500 gives "t 700". The timer's Interval must be greater than zero, or
        /// setting it throws.
        /// </summary>
        public void setNotRespondingTimerInterval(int interval) 
        {
            myTimer.Interval = interval;
            if (isConnected)
                serialPortSendLine("t " + (interval + 200));
        }

        /// <summary>
        /// Runs on the reading thread for every reply line. First, if a command is queued, it is
        /// written at once and the queue shifts down; for example [A, B, null, null] sends A and
        /// leaves [B, null, null, null]. receiveReturn stays false because a new answer is now
        /// awaited. With nothing queued, the pending command is done and direct sends resume.
        /// </summary>
        private void EVNEVIO_board_NewDataReceived(Object sender, EVNEVIO_boardEventArgs e)
        {
            myTimer.Enabled = false;
            lock (stringToWrite) // the queue is also filled by serialPortSendLine on another thread
            {
                if (stringToWrite[0] != null && portCom.IsOpen)
                {
                    portCom.WriteLine(stringToWrite[0]);
                    stringToWrite[0] = null;
                    for (int i = 1; i < stringToWrite.Length; i++)
                    {
                        if (stringToWrite[i] == null)
                            break;
                        stringToWrite[i - 1] = stringToWrite[i];
                        stringToWrite[i] = null;
                    }
                }
                else
                    receiveReturn = true;
            }

            // In an "S" reply, the rest of the line lists sensor states.
            if (receiveString[0] == 'S')
                refreshSharpState(receiveString.Substring(1));

            // In a "C" reply, character 1 picks the switch and character 3 is its state digit;
            // character 2 is skipped. For example "C2 0" sets contacteur2State to 0.
            if (receiveString[0] == 'C')
            {
                switch (receiveString[1])
                {
                    case '1':
                        contacteur1State = receiveString[3] - '0';
                        break;
                    case '2':
                        contacteur2State = receiveString[3] - '0';
                        break;
                }
            }
        }

        /// <summary>
        /// Parses pairs of a decimal sensor number (1 to nbSharp) followed by one non-digit state
        /// character. Sensors not listed stay 'g'. For example "3r12o" gives 3 → capteurState[2] =
        /// 'r', then '1', '2' → 1 * 10 + 2 = 12 → capteurState[11] = 'o'. A state character must
        /// follow a number, or the index becomes -1.
        /// </summary>
        private void refreshSharpState(String state)
        {
            int sharpNum = 0;
            for (int i = 0; i < nbSharp; i++)
                capteurState[i] = 'g';

            for (int i = 0; i < state.Length; i++)
            {
                if (state[i] >= '0' && state[i] <= '9')
                {
                    if (sharpNum != 0)
                        sharpNum *= 10;
                    sharpNum += Convert.ToInt32(state[i].ToString());
                }
                else
                {
                    capteurState[sharpNum-1] = state[i];
                    sharpNum = 0;
                }
            }
        }
 
        ~EVNEVIO_board()
        {
            if (portCom.IsOpen)
                portCom.Close();
        }
 
        /// <summary>
        /// Returns false and leaves the port closed if it cannot be opened. Otherwise it sends "i"
        /// and accepts the board only if it gets the expected reply before myTimer expires.
        /// </summary>
        public bool connect(String portName)
        {
            portCom.PortName = portName;
            try
            {
                portCom.Open();
            }
            catch
            {
                isConnected = false;
                return false;
            }
            isConnected = true;

            if (serialPortSendLine("i"))
            {
                myTimer.Enabled = true;
                // Busy-waits for the board's reply to "i" or for myTimer to expire; the reply
                // comes in on the reading thread. If no Interval was ever set, the timer uses
                // its default of 100 ms.
                do{} while (!receiveReturn && !elapseTime);
                if (elapseTime == false)
                {
                    myTimer.Enabled = false;
                    // Only a board that answers exactly "EVNEVIO BOARD" is accepted; anything else
                    // closes the port.
                    if (receiveString == "EVNEVIO BOARD")
                    {
                        // This is the same command allume_led sends for ledColor.verte with
                        // switchON true.
                        serialPortSendLine("l g 1");
                        return true;
                    }
                }
                else
                    elapseTime = false;

            }
            // Every failure after the port opened ends here. closePortCom also resets
            // receiveReturn and elapseTime, so a later connect starts with no pending reply.
            closePortCom();
            return false;
        }

        /// <summary>
        /// Builds a bitmask where entry i sets bit i. For example [true, false, true] gives 1 + 4 =
        /// 5, and all 12 active gives 4095.
        /// </summary>
        private int sharpActifCode(bool[] sActif)
        {
            int code = 0;
            int factor = 1; // comme puissance exponentielle de 2

            for (int i = 0; i < sActif.Length; i++)
            {
                if (sActif[i] == true)
                    code += factor;
                factor *= 2;
            }
            return code;
        }


        private void closePortCom()
        {
            isConnected = false;
            portCom.Close();
            receiveReturn = true;
            elapseTime = false;
        }

        public bool IsConnected
        {
            get { return isConnected; }
        }

        public String ReceiveString
        {
            get { return receiveString; }
        }

        /// <summary>
        /// Polls about every millisecond for the whole life of the process. It calls the reading
        /// method with null event data, so that method must not use its argument.
        /// </summary>
        private void readPortCom()
        {
            while (true)
            {
                try
                {
                    if (portCom.IsOpen && portCom.BytesToRead > 0)
                        portCom_DataReceived(portCom, null);
                }
                catch { } // le port vient d'être fermé
                System.Threading.Thread.Sleep(1);
            }
        }

        /// <summary>
        /// Collects characters and raises NewDataReceived once per line, on the calling thread. A
        /// '\r' before '\n' stays in the line, which would break exact comparisons such as the one
        /// in connect. Errors are shown in a message box from this thread.
        /// </summary>
        private void portCom_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            try
            {
                if (portCom.IsOpen)
                {
                    // Collects characters until '\n'; a partial line stays in receiveBuffer
                    // across events.
                    while (portCom.BytesToRead > 0)
                    {
                        Char receiveChar = Convert.ToChar(portCom.ReadChar());
                        if (receiveChar == '\n')
                        {
                            // Notification que le port a reçu des données => réveille le thread principal
                            receiveString = receiveBuffer;
                            receiveBuffer = "";
                            throwEventNewDataReceived(receiveString);
                        }
                        else
                            receiveBuffer += receiveChar;
                    }
                }
                else
                    MessageBox.Show("Port COM est fermé!", "Attention", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            
            }
            catch (Exception ex)
            {
                MessageBox.Show("Une exception a été levée : " + ex.Message, "Attention", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Writes the command at once if no reply is pending, otherwise queues it. Returns false if
        /// sending is blocked, the port is closed, or the queue is full. On the fifth queued
        /// command the queue is emptied, sending is blocked, CWIdoesntRespond is raised and the
        /// recovery timer starts. SerialPort.WriteLine appends NewLine, which is "\n" by default.
        /// </summary>
        private bool serialPortSendLine(String str)
        {
            if (blockMessage)
                return false;

            if (portCom.IsOpen)
            {
                lock (stringToWrite) // the answer's handler empties the queue on the reading thread
                {
                    if (receiveReturn) // si le programme n'envoit pas un message en attendant sa confirmation
                    {
                        receiveReturn = false;
                        portCom.WriteLine(str);
                    }
                    else
                    {
                        int i;
                        for (i = 0; i < stringToWrite.Length; i++) // on cherche si il y a de la place dans le tableau de transmission
                        {
                            if (stringToWrite[i] == null)
                            {
                                stringToWrite[i] = str; // il y a de la place => on place les données à envoyer à la suite
                                break;
                            }
                        }
                        if (i >= stringToWrite.Length) // il n'y a pas de place => erreur
                        {
                            blockMessage = true;
                            for (i = 0; i < stringToWrite.Length; i++)
                                stringToWrite[i] = null;
                            sendCWIdoesntRespond();
                            tc = timerCauses.doesntRespond1;
                            myTimerErr.Enabled = true;
                            return false;
                        }
                    }
                }
                return true;
            }
            else
                return false;
        }

        private void sendCWIdoesntRespond()
        {
            // Copying the handler to a local first keeps the null check and the call on the same
            // delegate.
            EventHandler<EventArgs> handler = CWIdoesntRespond;
            EventArgs e = new EventArgs();
            if (handler != null)
                handler(this, e);
        }

        private void myTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            myTimer.Enabled = false;
            // Lets connect's wait loop end without a reply.
            elapseTime = true;
        }

        private void throwEventNewDataReceived(String arg)
        {
            EVNEVIO_boardEventArgs e = new EVNEVIO_boardEventArgs(arg);
            EventHandler<EVNEVIO_boardEventArgs> handler = NewDataReceived;
            if (handler!=null)
                handler(this, e);
        }

        /// <summary>
        /// Each direction is checked with three sensor indexes (sensor number minus one). For
        /// sideways moves, the third index depends on typMot; with Milieu it repeats the first, so
        /// only two sensors count. For example droite with Arriere checks indexes 1, 8 and 11. An
        /// active sensor in state 'r' counts as an obstacle. Any nonzero channel is then set to
        /// zero before returning true.
        /// </summary>
        private bool isObstacle(Direction dir)
        {
            int sharpIndex1 = 3;
            int sharpIndex2 = 5;
            int sharpIndex3 = 9;
            switch (dir)
            {
                case Direction.avance:
                    sharpIndex1 = 3;
                    sharpIndex2 = 5;
                    sharpIndex3 = 9;
                    break;
                case Direction.recule:
                    sharpIndex1 = 0;
                    sharpIndex2 = 6;
                    sharpIndex3 = 10;
                    break;
                case Direction.droite:
                    sharpIndex1 = 1;
                    sharpIndex2 = 8;
                    switch (typMot)
                    {
                        case ConfigSensor.TypeMotorisation.Avant:
                            sharpIndex3 = 4;
                            break;
                        case ConfigSensor.TypeMotorisation.Milieu:
                            sharpIndex3 = 1;
                            break;
                        case ConfigSensor.TypeMotorisation.Arriere:
                            sharpIndex3 = 11;
                            break;
                    }
                    break;
                case Direction.gauche:
                    sharpIndex1 = 2;
                    sharpIndex2 = 7;
                    switch (typMot)
                    {
                        case ConfigSensor.TypeMotorisation.Avant:
                            sharpIndex3 = 11;
                            break;
                        case ConfigSensor.TypeMotorisation.Milieu:
                            sharpIndex3 = 2;
                            break;
                        case ConfigSensor.TypeMotorisation.Arriere:
                            sharpIndex3 = 4;
                            break;
                    }
                    break;
            }

            if ((sharpActif[sharpIndex1] && (capteurState[sharpIndex1] == 'r')) ||
                (sharpActif[sharpIndex2] && (capteurState[sharpIndex2] == 'r')) ||
                (sharpActif[sharpIndex3] && (capteurState[sharpIndex3] == 'r')))
            {
                if (actualPotValue.Tourne != 0)
                {
                    serialPortSendLine("p 0 0");
                    actualPotValue.Tourne = 0;
                }
                if (actualPotValue.Avance != 0)
                {
                    serialPortSendLine("p 1 0");
                    actualPotValue.Avance = 0;
                }
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// A positive power checks forward sensors; zero or negative checks the reverse ones. Any
        /// turning value is zeroed first, and "p 1" is sent only when the value changes. For
        /// example avance(50) after tourne(30) sends "p 0 0" then "p 1 50". Returns false when
        /// blocked, in which case isObstacle may already have sent zeros.
        /// </summary>
        public bool avance(int power)
        {
            if (isStopAuto)
            {
                if (power > 0)
                {
                    if (isObstacle(Direction.avance))
                        return false;
                }
                else
                {
                    if (isObstacle(Direction.recule))
                        return false;
                }
            }

            if (actualPotValue.Tourne != 0)
            {
                serialPortSendLine("p 0 0");
                actualPotValue.Tourne = 0;
            }

            if (actualPotValue.Avance != power)
            {
                serialPortSendLine("p 1 " + power);
                actualPotValue.Avance = power;
            }
            return true;
        }

        /// <summary>
        /// A positive power checks right, zero or negative checks left. Unlike avance, "p 0" is
        /// sent even when the value is unchanged.
        /// </summary>
        public bool tourne(int power)
        {
            if (isStopAuto)
            {
                if (power > 0)
                {
                    if (isObstacle(Direction.droite))
                        return false;
                }
                else
                {
                    if (isObstacle(Direction.gauche))
                        return false;
                }
            }
            if (actualPotValue.Avance != 0)
            {
                serialPortSendLine("p 1 0");
                actualPotValue.Avance = 0;
            }
            serialPortSendLine("p 0 " + power);
            actualPotValue.Tourne = power;
            return true;
        }

        /// <summary>
        /// Whichever way avance(0) goes, through isObstacle's zeroing or its own sends, each
        /// nonzero channel gets a zero command.
        /// </summary>
        public void stop()
        {
            avance(0);
            actualPotValue.Avance = 0;
            actualPotValue.Tourne = 0;
        }

        /// <summary>
        /// Checks both axes, treating zero as reverse or left, and refuses if either is blocked.
        /// Each channel is sent only if it changed, and the forward channel goes first.
        /// </summary>
        public bool courbe(Potentiometer pot)
        {
            if (isStopAuto)
            {
                if (pot.Avance > 0)
                {
                    if (isObstacle(Direction.avance))
                        return false;
                }
                else
                {
                    if (isObstacle(Direction.recule))
                        return false;
                }
                if (pot.Tourne > 0)
                {
                    if (isObstacle(Direction.droite))
                        return false; 
                }
                else
                {
                    if (isObstacle(Direction.gauche))
                        return false; 
                }
            }

            if (actualPotValue.Avance != pot.Avance)
            {
                serialPortSendLine("p 1 " + pot.Avance);
                actualPotValue.Avance = pot.Avance;
            }

            if (actualPotValue.Tourne != pot.Tourne)
            {
                serialPortSendLine("p 0 " + pot.Tourne);
                actualPotValue.Tourne = pot.Tourne;
            }
            return true;
        }

        public void allume_led(ledColor lc, bool switchON)
        {
            int num;
            // The chosen colour letter is followed by 1 for on and 0 for off.
            if (switchON)
                num = 1;
            else
                num = 0;

            switch (lc)
            {
                case ledColor.rouge:
                    serialPortSendLine("l d "+num);
                    break;
                case ledColor.verte:
                    serialPortSendLine("l g "+num);
                    break;
            }
        }

        public void contacteur(contAction action, int numCont)
        {
            // The action letter is c for click, p for press and l for release, followed by the
            // switch number.
            switch (action)
            {
                case contAction.click:
                    serialPortSendLine("c c " + numCont);
                    break;
                case contAction.press:
                    serialPortSendLine("c p " + numCont);
                    break;
                case contAction.release:
                    serialPortSendLine("c l " + numCont);
                    break;
            }
        }

        //-------------------------------------------------------------------------------------------
        //--------------------------  Nouvelles commandes de protocol ------------------------------
        //-------------------------------------------------------------------------------------------
        public void contacteurGetState(int numCont)
        {
            // The reply is parsed into contacteur1State or contacteur2State by the reply handler.
            serialPortSendLine("C " + numCont);
        }

        public void detectObstacle()
        {
            // The reply refreshes capteurState through refreshSharpState.
            serialPortSendLine("S");
        }

        public void getAnalogSharp(int num)
        {
            // This reply is not parsed here. It is available only through ReceiveString or
            // NewDataReceived subscribers.
            serialPortSendLine("s " + num);
        }

        /// <summary>
        /// Waits for each previous answer before sending, so each command goes out directly instead
        /// of filling the four-slot queue. Protocol sensor numbers are 1-based; for example active
        /// entries 0 and 3 send "L 1 …" and "L 4 …". limitOrange and limitRed must cover every
        /// active index the loop reaches.
        /// </summary>
        public void loadConfigSensor(bool[] isActif, int[] limitOrange, int[] limitRed, bool stopAuto, ConfigSensor.TypeMotorisation motType)
        {
            // Assure de n'envoyer que ce qui est needed
            waitReturn();
            serialPortSendLine("A " + sharpActifCode(isActif));
            waitReturn();
            stopAutomatically(stopAuto);
            waitReturn();
            setMotorisationType(motType);

            for (int i = 0; i < isActif.Length && i < sharpActif.Length; i++)
            {
                sharpActif[i] = isActif[i];
                if(sharpActif[i])
                {
                    waitReturn();
                    serialPortSendLine("L " + (i + 1) + " " + limitOrange[i] + " " + limitRed[i]);
                }
            }
        }

        /// <summary>
        /// Waits for the answer to the last command, at most the not-responding time: a board
        /// that does not answer lets the next command go to the queue, whose overflow reports it.
        /// </summary>
        private void waitReturn()
        {
            // With an Interval of 500 ms this spins for at most 500 ms. receiveReturn is volatile,
            // so the reading thread's update is seen inside the loop.
            DateTime end = DateTime.Now.AddMilliseconds(myTimer.Interval);
            do { } while (!receiveReturn && DateTime.Now < end);
        }

        public void setMotorisationType(ConfigSensor.TypeMotorisation motType) 
        {
            // typMot is stored before sending, so isObstacle uses the new type even if the command
            // is refused.
            typMot = motType;
            switch (motType)
            {
                case ConfigSensor.TypeMotorisation.Avant:
                    serialPortSendLine("m 0");
                    break;
                case ConfigSensor.TypeMotorisation.Milieu:
                    serialPortSendLine("m 1");
                    break;
                case ConfigSensor.TypeMotorisation.Arriere:
                    serialPortSendLine("m 2");
                    break;
            }
        }

        public void noSensors()
        {
            waitReturn();
            // Sends an empty bitmask to the board only; sharpActif is left as it was, so the local
            // obstacle checks are unchanged.
            serialPortSendLine("A 0");
        }

        public void stopAutomatically(bool stopAuto) 
        {
            // The local flag governs the checks in avance, tourne and courbe; "d 1" or "d 0" tells
            // the board.
            isStopAuto = stopAuto;
            if (stopAuto)
                serialPortSendLine("d 1");
            else
                serialPortSendLine("d 0");
        }
    }
}
