/*
 * Holds the data for one mail item: a subject, a sender and a size, each stored in its own field.
 * Window1 shows these items in its carousel.
 */
namespace RadCarouselWpf_2009_Q217
{
    public class Message
    {

        private string subject;
        public string Subject
        {
            get { return subject; }
            set { subject = value; }
        }

        private string sender;
        public string Sender
        {
            get { return sender; }
            set { sender = value; }
        }

        private int size;
        public int Size
        {
            get { return size; }
            set { size = value; }
        }


    }
}
