/*
 * Groups the three view models behind the black-box oscilloscope: the capture data, its
 * configuration and a general oscilloscope data model. Each one is created together with this
 * object, so the properties are non-null until a caller replaces one through its setter, which
 * goes through SetProperty.
 */
using MotionGO.Binds;

namespace MotionGO.ViewModel
{
    public class BlackBoxOscilloscopeViewModel : BindableBase
    {
        private BlackBoxOscilloscopeDataViewModel blackBoxoscilloscopeDataVM = new BlackBoxOscilloscopeDataViewModel();
        public BlackBoxOscilloscopeDataViewModel BlackBoxOscilloscopeDataVM 
        { 
            get => blackBoxoscilloscopeDataVM;
            set => SetProperty(ref blackBoxoscilloscopeDataVM, value);
        }
        private BlackBoxConfigOscilloscopeViewModel configOscilloscopeVM = new BlackBoxConfigOscilloscopeViewModel();
        public BlackBoxConfigOscilloscopeViewModel ConfigOscilloscopeVM 
        { 
            get => configOscilloscopeVM; 
            set => SetProperty(ref configOscilloscopeVM, value); 
        }

        private OscilloscopeDataViewModel oscilloscopeDataVM = new OscilloscopeDataViewModel();
        public OscilloscopeDataViewModel OscilloscopeDataVM 
        {
            get => oscilloscopeDataVM;
            set => SetProperty(ref oscilloscopeDataVM, value);
        }
    }
}
