/*
 * Creates entities controllers for a program id, built on either the Ethernet controller or the
 * offline controller, each with a new virtual-controller interface delegate and the shared feature
 * flags. The constructor first sets the native library's logger to Trace and registers one
 * LaLogger, so native log items reach NLog from then on.
 */
using ControllerServiceModel;
using la.avdecc.logger;

namespace DrasaZa
{
    public class TalvoToEntitiesControllerFactory : IAvdeccEntitiesControllerFactory
    {
        private readonly IFeatureFlagsService _featureFlagsService;
        /// <summary>
        /// Kept in a field, so the registered observer stays referenced for as long as the factory
        /// exists.
        /// </summary>
        private readonly LaLogger _laLogger = new LaLogger();
        
        public TalvoToEntitiesControllerFactory(IFeatureFlagsService featureFlagsService)
        {
            _featureFlagsService = featureFlagsService;
            var avdeccLogger = Logger.getInstance();
            avdeccLogger.setLevel(Level.Trace);
            avdeccLogger.registerObserver(_laLogger);
        }

        #region IAvdeccEntitiesControllerFactory
        public ControllerService.IAvdeccEntitiesController CreateAvdeccEntitiesController(ushort progId)
        {
            // Every call builds a separate controller; nothing is cached per program id.
            return new TalvoToEntitiesController(new LaEthController(progId, new VirtualControllerInterfaceDelegate(), _featureFlagsService), _featureFlagsService);

        }

        public ControllerService.IAvdeccEntitiesController CreateOfflineAvdeccEntitiesController(ushort progId)
        {
            return new TalvoToEntitiesController(new LaOfflineController(progId, new VirtualControllerInterfaceDelegate(),_featureFlagsService),_featureFlagsService);
        }
        #endregion
    }
}
