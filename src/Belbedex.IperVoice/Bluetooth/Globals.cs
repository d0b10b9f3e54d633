namespace Belbedex.IperVoice.Bluetooth
{
    internal static class Globals
    {
        /// <summary>
        /// Three start-of-frame bytes plus three end-of-frame bytes give the six control bytes.
        /// </summary>
        internal const int FRAME_CONTROLBYTES_LEN = 6;
        internal const int END_OF_FRAME_CONTROLDATA_LEN = 3; // length of eof control bytes
        internal const int START_OF_FRAME_CONTROLDATA_LEN = 3; // length of sof control bytes
        /// <summary>
        /// The opcode sits at index 2, inside the three start-of-frame bytes.
        /// </summary>
        internal const int FRAME_OPCODE_INDEX = 2;
        internal const byte MANUFACTURER_CODE = 0x50;

        internal const byte PROTOCOL_START_OF_FRAME_TAG = 0xF2;  // marcatore di inizio trasmissione frame
        internal const byte PROTOCOL_END_OF_FRAME_TAG = 0xF3;    // marcatore di fine trasmissione frame frame
        internal const int PROTOCOL_MAX_RETRY = 3;               // numero massimo di richieste ripetute 
        internal const int PROTOCOL_RECEIVE_SLEEPTIME = 20;      // Ritardo tra un polling di ricezione e il successivo verso l'interfaccia bluetooth
        /// <summary>
        /// Milliseconds; polling every 20 ms gives about 50 receive checks per wait.
        /// </summary>
        internal const int PROTOCOL_WAIT_ANSWER_TIME = 1000;     // Tempo massimo di attesa risposta dal device dopo aver inviato comando
                                                                 // NOTA: inizialmente era stato messo 500 ms ma abbiamo trovato casi in cui
                                                                 // il tempo di risposta era maggiore di 500ms per cui si è optato a mettere anche un ritardo vecchio
        internal const int PROTOCOL_MAX_FRAME_LENGTH = 40;       // dimensione massima di un frame

        internal const int LIFT_PACKET_RECORDS_COUNT = 1;

        /// <summary>
        /// Records carried in one packet; 7 buttons across 5 records per packet sets how many
        /// packets a frame needs.
        /// </summary>
        internal const int DECODER_PACKET_RECORDS_COUNT = 5;
        internal const int DECODER_BUTTONS_COUNT = 7;

        internal const int INTERCOM_PACKET_RECORDS_COUNT = 5;
        internal const int INTERCOM_BUTTONS_COUNT = 7;

    }
}
