/*
 * Carries an icon, a title, message text, and background and title colors for one notification.
 */
namespace Weather.Data
{
    public class NotificationMessage
    {
        public NotificationMessage()
        {

        }

        public int Icon { get; set; }

        public string Title { get; set; }

        public string Message { get; set; }

        public int BackColor { get; set; }

        public int TitleColor { get; set; }
    }
}
