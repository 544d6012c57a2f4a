/*
 * Maps integer event codes to EventType values and keeps a fixed list of ten error categories,
 * each pairing an id, a Polish display name and an EventType. GetEvent scans the EventType enum by
 * value, and Types is a static, mutable list shared by every caller.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Resources;

namespace emo.Core.Helpers.New
{
    public class Errors
    {
        public class ErrorType
        {
            public int Id { get; set; }

            public string Name { get; set; }

            public EventType Types { get; set; }
        }

        /// <summary>
        /// Walks every member of EventType and returns the first whose integer value equals
        /// eventType, so an undefined code falls through to the Info default.
        /// </summary>
        public static EventType GetEvent(int eventType)
        {
            // Info is what callers get for any code no member matches.
            var getValue = EventType.Info;

            foreach (var item in System.Enum.GetValues(typeof(EventType)))
            {
                if ((int)item == eventType)
                {
                    getValue = (EventType)item;
                    // Stopping here keeps the first member found when several members share the
                    // same integer value.
                    break;
                }
            }

            return getValue;
        }

        /// <summary>
        /// Ids run from 1 to 10 and this code does not tie them to the integer values of the
        /// EventType members they pair with.
        /// </summary>
        public static List<ErrorType> Types = new List<ErrorType>(){
            new ErrorType { Id = 1, Name = "Błąd", Types = EventType.Error },
            new ErrorType { Id = 2, Name = "Ostrzeżenie", Types = EventType.Warning },
            new ErrorType { Id = 3, Name = "Informacja", Types = EventType.Info },
            new ErrorType { Id = 4, Name = "Wyjątek", Types = EventType.Exception },
            new ErrorType { Id = 5, Name = "Produkt nie istnieje", Types = EventType.ProductNotExists },
            new ErrorType { Id = 6, Name = "Produkt zarządzanie", Types = EventType.ProductManager },
            new ErrorType { Id = 7, Name = "Nie zaimplementowano", Types = EventType.NotImplemented },
            new ErrorType { Id = 8, Name = "Błędne logowanie", Types = EventType.IncorrectLogin },
            new ErrorType { Id = 9, Name = "Zamówienie nie istnieje", Types = EventType.OrderDoesNotExist },
            new ErrorType { Id = 10, Name = "Brak połączenia", Types = EventType.ConnectionError },
        };
    }
}
