using System.Collections.Generic;

namespace lormeVan.Fiscalization.Interface
{
    /// <summary>
    /// A fiscal register: prints one receipt, or checks that the device answers.
    /// </summary>
    public interface IKasa
    {
        Message AddReceipt(Parametr param, List<Line> lines);
        Message CheckConnection(Parametr param);
    }
}
