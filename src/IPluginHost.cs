using System;
using System.Collections.Generic;
using Gardalor.Archiving;
using Gardalor.CloudProviding;
using Gardalor.ExternalSystemSync;
using Gardalor.Events.Dto;
using Gardalor.Frozen.ConfigStorage;
using Gardalor.IpDevices.Registration;
using Gardalor.PluginsLicensing;
using Gardalor.Rest;
using GarteVex.Events.Transfer;
using Localization;

namespace Gardalor
{
	/// <summary>
	/// Обёртка над севером. Используется как инструмент для взаимодействия плагинов с системой
	/// </summary>
	public interface IPluginHost : IService
	{	
		/// <summary>
		/// Получить логгер
		/// </summary>
		/// <returns>Логгер</returns>
		IMcLogMgr GetLogManager();
		
		IJsonConverter GetJsonConverter();

		/// <summary>
		/// Получить менеджер залогирования с камер
		/// </summary>
		/// <returns>менеджер залогирования</returns>
		IMcLogMgr GetCamerasLogManager();

	    ILocalizationManager GetLocalizationManager();
	    
	    IExternalBinaryFramesProvider GetExternalBinaryFramesProvider();
	    
	    IPluginHostFactory CreatePluginHostFabric();

	    IPluginAppInfo GetAppInfo();

	    void RegisterRestResourcesResolverInstance<TRestResourcesResolver>(TRestResourcesResolver restResourcesResolver) where TRestResourcesResolver : IRestResourcesResolver;

        /// <summary>
        /// Регистрация нового Dev типа
        /// </summary>
        /// <param name="regInfo">Регистрационная информация о новом типе</param>
        void RegisterDevType(DevType_RegInfo regInfo);

        /// <summary>
        /// Регистрация MedaiStream источника
        /// </summary>
        /// <param name="regInfo">информация о регистрации</param>
        void RegisterMediaStreamInfo(MediaStream_RegInfo regInfo);

		//Регистрация базовых встроенных плагинов
		/// <summary>
		/// Регистрация детектора движения
		/// </summary>
		/// <param name="mdType">Тип, реализующий интерфейс IMotionDetector</param>
		void RegisterMotionDetector(Type mdType);

		/// <summary>
		/// Регистрация визуализиатора карты движения
		/// </summary>
		/// <param name="visualizerType">Тип, реализующий интерфейс IRTMotionMapVisualizer, унаследованный от Visual</param>
		/// <param name="requiredPluginIDs">Необходимые для использования сторонние плагины</param>
		void RegisterRTVisualizer(Type visualizerType, List<Guid> requiredPluginIDs);
        
        /// <summary>
		/// Регистрация агрегатора аналитики
		/// </summary>
		/// <param name="indexType">Тип, реализующий интерфейс IIndex</param>
		void RegisterIndex(Type indexType);
        
        /// <summary>
        /// Регистрация нового аналитического плагина
        /// </summary>
        /// <param name="analystType">Тип, реализующий интерфейс IVideoAnalyst</param>
        void RegisterAnalyst(Type analystType);

		/// <summary>
		/// Регистрация обработчика событий
		/// </summary>
		/// <param name="eventProcessorType">Тип, реализующий интерфейс IEventProcessor</param>
		void RegisterEventProcessor(Type eventProcessorType);

		/// <summary>
		/// Добавляет конфигуратор для обработчика событий
		/// </summary>
		/// <param name="eventProcessorGuid">Guid сервиса</param>
		/// <param name="eventProcessorConfiguratorType">Конфигуратор сервиса</param>
		void RegisterEventProcessorConfigurator(Guid eventProcessorGuid, Type eventProcessorConfiguratorType);

		/// <summary>
		/// Регистрация класса внешнего сервера/устройства
		/// </summary>
		/// <param name="externalSystemType">Тип, реализующий интерфейс IExternalSystem</param>
		void RegisterExternalSystem(Type externalSystemType);

		/// <summary>
		/// Регистрация класса внешней функции
		/// </summary>
		/// <param name="externalFunctionType">Тип, реализующий интерфейс IPRI_Action</param>
		void RegisterExternalFunction(Type externalFunctionType);

		/// <summary>
		/// Регистрация класса события внешнего устройства
		/// </summary>
		/// <param name="eventType">Тип, реализующий интерфейс IExternalEvent</param>		
		void RegisterExternalEvent(Type eventType);

		/// <summary>
		/// Регистрация класса действия внешнего устройства
		/// </summary>
		/// <param name="actionType">Тип, реализующий интерфейс IExternalAction</param>		
		void RegisterExternalAction(Type actionType);

		/// <summary>
		/// Регистрация элементов меню
		/// </summary>
		/// <param name="menuItemType">Тип, реализующий интерфейс IMenuItem</param>
		/// <param name="requiredPluginIDs">Необходимые для использования сторонние плагины</param>
		void RegisterMenuItem(Type menuItemType, List<Guid> requiredPluginIDs);
        
        /// <summary>
        /// Зарегистрировать сервис для управления с пульта видеообзора
        /// </summary>
        /// <param name="serviceType">Тип сервиса</param>
        void RegisterInputControllerService(Type serviceType);

		/// <summary>
		/// Регистрация класса поиска по архиву
		/// </summary>
		/// <param name="searchProviderType">Тип, реализующий интерфейс ISearchProvider</param>
		/// <param name="reqPlugins">GUID-ы плагинов, без которых данный плагин поиска не может быть загружен на клиенте.</param>
		void RegisterSearchProvider(Type searchProviderType, List<Guid> reqPlugins);

		/// <summary>
		/// Регистрация поставщика картинки FOV последеней калибровки для каждой камеры
		/// </summary>		
		void RegisterCameraFieldOfViewPictureProvider(Type cameraFovPictureProviderType);

		/// <summary>
		/// Регистрация интерфейса клиента аналитика
		/// </summary>
		/// <param name="analystClient">Тип, реализующий интерфейс IVideoAnalystClient</param>
		void RegisterAnalystClient(Type analystClient);

	    /// <summary>
	    /// Регистрация контроллера лицензирования
	    /// </summary>
	    /// <param name="pluginId">ID плагина</param>
	    /// <param name="pluginLicenseController">Объект-контроллер лицензирования</param>
	    void RegisterLicenseController(Guid pluginId, IPluginLicenseController pluginLicenseController);

	    /// <summary>
	    /// Регистрация внешней системы.
	    /// </summary>
	    /// <param name="systemId">ID внешней системы.</param>
	    /// <param name="systemName">Отображаемое имя системы.</param>
	    void RegisterExternalSystem(Guid systemId, String systemName);

	    /// <summary>
	    /// Регистрация фабрики для провайдера лиц внешнией системы.
	    /// </summary>
	    /// <param name="systemId">ID внешней системы.</param>
	    /// <param name="providerFactory">Фабрика объектов-провайдеров лиц внешней системы.</param>
	    void RegisterExternalFaceProviderFactory(Guid systemId, IExternalFaceProviderFactory providerFactory);

	    /// <summary>
	    /// Регистрация фабрики для элементов управления настройками внешней системы
	    /// </summary>
	    /// <param name="systemId">ID внешней системы</param>
	    /// <param name="settingsControlFactory">Фабрика элементов управления настройками внешней системы</param>
	    void RegisterExternalSystemSettingsControlFactory(Guid systemId, IExternalSystemSettingsControlFactory settingsControlFactory);
	    
	    /// <summary>
	    /// Регистрация конвертера из события Gardalor.RealTimeFrameProviding.RawEvent в транспортное событие Gardalor.Events.Dto.EventDto
	    /// </summary>
	    /// <param name="eventType">Тип события, наследуемого от Gardalor.RealTimeFrameProviding.RawEvent.</param>
	    /// <param name="converter">Конвертер.</param>
	    void RegisterEventToDtoConverter(Type eventType, IEventToDtoConverter converter);
	    
	    /// <summary>
	    /// Регистрация конвертера из события Gardalor.RealTimeFrameProviding.RawEvent в транспортное событие Gardalor.Events.Dto.EventDto
	    /// </summary>
	    /// <param name="eventType">Тип события, наследуемого от Gardalor.RealTimeFrameProviding.RawEvent.</param>
	    /// <param name="archiveEventDtoConverterCreator">Создатель конвертера.</param>
	    void RegisterEventToDtoConverterCreator(Type eventType, IArchiveEventDtoConverterCreator archiveEventDtoConverterCreator);
	    
	    void RegisterEventMailContentProvider(Guid eventGuid, Type providerType);
	}
}
