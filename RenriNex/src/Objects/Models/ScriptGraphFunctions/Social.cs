using System;
using RenriNex.Core;
using RenriNex.Platform;
using RenriNex.Social;
using RenriNex.Objects.Models.ScriptFunctions;
using RenriNex.Objects.Models.Resources;
using RenriNex.Utilities;
using System.IO;
using System.Threading.Tasks;

namespace RenriNex.Objects.Models.ScriptGraphFunctions
{
    [GenerateReflection]
    [BranoniaDisplayName("Social category")]
    public class Social : IScriptFacadeReference
    {
        /// <summary>
        /// Получить результат последней операции публикации в соц. сети через сцен.
        /// </summary>
        /// <returns>Результат публикации</returns>
        [BranoniaDescription("GetSocialNetworkPostLastResult description")]
        [BranoniaBrowsable(true)]
        [BranoniaDisplayName("GetSocialNetworkPostLastResult")]
        public bool GetSocialNetworkPostLastResult()
        {
            // Holds the outcome of the most recent SocialNetworkPost call only; it is reset to
            // false at the start of each call.
            return this._socialNetworkPostResult;
        }

        /// <summary>
        /// Универсальный способ вызова постинга в социальной сети с помощью сценария.
        /// </summary>
        /// <param name="serviceName">Имя сервиса социальной сети("vk" или "fb")</param>
        /// <param name="message">Сообщение</param>
        /// <param name="savedImageName">Имя файла картинки</param>
        /// <param name="url">Ссылка</param>
        [BranoniaDescription("SocialNetworkPost description")]
        [BranoniaDisplayName("SocialNetworkPost")]
        [BranoniaBrowsable(true)]
        public async Task SocialNetworkPost([BranoniaBrowsable(true)] string serviceName, [BranoniaBrowsable(true)] string message, [BranoniaBrowsable(true)] string savedImageName, [BranoniaBrowsable(true)] string url)
        {
            // The flag is cleared first so that any early return below (parental check declined,
            // no connection) leaves the last result reading as failed rather than stale.
            this._socialNetworkPostResult = false;
            // The parental gate runs before anything else; if it is not passed, nothing is posted
            // and the result stays false.
            if (!await Services.Locate<BranoniaContext>().SceneManager.ShowParental()) 
                return;

            if (PlatformFacade.PlatformInfo.GetInternetConnectionStatus() == InternetConnectionStatus.None)
                return;

            // new Uri throws on a null or relative url, and this method has no try/catch, so the
            // exception reaches the scene caller with the result still false.
            PostItem postItem = new PostItem
            {
                Text = message,
                Link = new Uri(url)
            };
            string cacheFolder = PlatformFacade.Folders.CacheFolder;
            // The image is read from the cache folder under the saved name plus "_white.png", e.g.
            // "shot1" opens "shot1_white.png". A missing file gives a post without an image, not a
            // failure.
            using (Stream stream = PlatformFacade.Storage.OpenRead(System.IO.Path.Combine(cacheFolder, savedImageName + "_white.png")))
            {
                if (stream != null)
                    postItem.Image = SocialFacade.Factory.CreateImageData(stream);
            }
            PostResult postResult = PostResult.Failed;
            // Only "vk" and "fb" are accepted; any other name throws after the parental check and
            // the image load have already run.
            if (serviceName == "vk")
                postResult = await SocialFacade.VkService.PostAsync(postItem);
            else if (serviceName == "fb")
                postResult = await SocialFacade.FacebookService.PostAsync(postItem);
            else
                throw new ArgumentException("serviceName must be \"vk\" or \"fb\"");
            // Only PostResult.Ok counts as success; every other result leaves the flag false.
            this._socialNetworkPostResult = postResult == PostResult.Ok;
        }

        /// <summary>
        /// Получить результат последней операции публикации ресурса в соц. сети через сцен
        /// </summary>
        /// <returns>Результат публикации</returns>
        [BranoniaDescription("GetSocialNetworkPostResourceResult description")]
        [BranoniaDisplayName("GetSocialNetworkPostResourceResult")]
        [BranoniaBrowsable(true)]
        public bool GetSocialNetworkPostResourceLastResult()
        {
            // Kept separate from the SocialNetworkPost flag, so the two posting paths never
            // overwrite each other's result.
            return this._socialNetworkPostResourceResult;
        }
        private bool _socialNetworkPostResult;
        private bool _socialNetworkPostResourceResult;

        /// <summary>
        /// Универсальный способ вызова постинга в социальной сети с помощью сценария по настроенному ресурсу
        /// </summary>
        /// <param name="serviceName">Имя сервиса социальной сети("vk" или "fb")</param>
        /// <param name="message">Сообщение</param>
        /// <param name="resourceName">Абсолютное имя ImageDescription ресурса. Пример ResourceBundle.Screenshots.Screenshot_001</param>
        /// <param name="url">Ссылка</param>
        [BranoniaBrowsable(true)]
        [BranoniaDisplayName("SocialNetworkPostResource")]
        [BranoniaDescription("SocialNetworkPostResource description")]
        public async Task SocialNetworkPostResource([BranoniaBrowsable(true)] string serviceName, [BranoniaBrowsable(true)] string message, [BranoniaBrowsable(true)] string resourceName, [BranoniaBrowsable(true)] string url)
        {
            // Cleared before the checks so that an early return or a caught exception leaves the
            // result false.
            this._socialNetworkPostResourceResult = false;
            if (!await Services.Locate<BranoniaContext>().SceneManager.ShowParental()) 
                return;

            if (PlatformFacade.PlatformInfo.GetInternetConnectionStatus() == InternetConnectionStatus.None)
                return;

            // Unlike SocialNetworkPost, every failure here, including a bad url and an unknown
            // service name, is logged and swallowed, and the result stays false.
            try
            {
                PostItem postItem = new PostItem
                {
                    Text = message,
                    Link = new Uri(url)
                };
                // resourceName is an absolute resource path; if no image resource matches it, the
                // post is sent without an image.
                ResourceImage resourceImage = this.ScriptFacade.FindResourceByPath<ResourceImage>(resourceName);
                if (resourceImage != null)
                {
                    // The bundle file is the resource's ResourceFile with ".png" appended.
                    using (Stream stream = PlatformFacade.ResourceBundle.OpenRead(resourceImage.ResourceFile + ".png"))
                    {
                        if (stream != null)
                            postItem.Image = SocialFacade.Factory.CreateImageData(stream);
                    }
                }

                if (serviceName == "vk")
                {
                    PostResult div = await SocialFacade.VkService.PostAsync(postItem);
                    this._socialNetworkPostResourceResult = div == PostResult.Ok;
                    return;
                }
                if (serviceName == "fb")
                {
                    PostResult fbPost = await SocialFacade.FacebookService.PostAsync(postItem);
                    this._socialNetworkPostResourceResult = fbPost == PostResult.Ok;
                    return;
                }
                // This throw is caught by the handler below, so for this method an unknown service
                // name ends up only logged.
                throw new ArgumentException("serviceName must be \"vk\" or \"fb\"");
            }
            catch (Exception ex)
            {
                RenriNex.Utilities.Log.Instance.Exception(ex);
            }
        }

        /// <summary>
        /// Проверить, есть ли подключение к социальной сети.
        /// </summary>
        /// <param name="serviceName">Имя сервиса социальной сети("vk" или "fb"). Если неизвестное, значение будет всегда false.</param>
        /// <returns>Есть ли подключение</returns>
        [BranoniaDescription("SocialNetworkConnected description")]
        [BranoniaDisplayName("SocialNetworkConnected")]
        [BranoniaBrowsable(true)]
        public bool SocialNetworkConnected([BranoniaBrowsable(true)] string serviceName)
        {
            // A service that has not been created counts as not connected; holding a token is
            // treated as being connected.
            if (serviceName == "vk") 
            {
                if (SocialFacade.VkService == null) 
                    return false;

                return SocialFacade.VkService.HasToken;
            }
            if (serviceName == "fb") 
            {
                if (SocialFacade.FacebookService == null) 
                    return false;

                return SocialFacade.FacebookService.HasToken;
            }
            return false;
        }

        /// <summary>
        /// Выйти из социальной сети, удалить токен доступа.
        /// </summary>
        /// <param name="serviceName">Имя сервиса социальной сети("vk" или "fb"). Если неверное, ничего не случится.</param>
        [BranoniaBrowsable(true)]
        [BranoniaDisplayName("SocialNetworkLogout")]
        [BranoniaDescription("SocialNetworkLogout description")]
        public async Task SocialNetworkLogout([BranoniaBrowsable(true)] string serviceName)
        {
            try
            {
                // Logout is awaited before the token is removed, so the token is still there while
                // the service logs out. If Logout throws, the token is kept.
                if (serviceName == "vk") 
                {
                    if (SocialFacade.VkService == null) 
                        return;

                    await SocialFacade.VkService.Logout();
                    SocialFacade.VkService.RemoveToken();
                }
                if (serviceName == "fb") 
                {

                    if (SocialFacade.FacebookService == null) 
                        return;
                    await SocialFacade.FacebookService.Logout();
                    SocialFacade.FacebookService.RemoveToken();
                }
            }
            catch (Exception ex)
            {
                RenriNex.Utilities.Log.Instance.Exception(ex);
            }
        }

        /// <summary>
        /// Войти в социальную сеть, получить токен доступа.
        /// </summary>
        /// <param name="serviceName">Имя сервиса социальной сети("vk" или "fb"). Если неверное, ничего не случится.</param>
        [BranoniaBrowsable(true)]
        [BranoniaDisplayName("SocialNetworkLogin")]
        [BranoniaDescription("SocialNetworkLogin description")]
        public async Task SocialNetworkLogin([BranoniaBrowsable(true)] string serviceName)
        {
            try
            {
                if (serviceName == "vk") 
                {
                    if (SocialFacade.VkService == null) 
                        return;

                    await SocialFacade.VkService.Authentication();
                }
                if (serviceName == "fb") 
                {
                    if (SocialFacade.FacebookService == null) 
                        return;

                    await SocialFacade.FacebookService.Authentication();
                }
            }
            catch (Exception ex)
            {
                RenriNex.Utilities.Log.Instance.Exception(ex);
            }
        }
        /// <summary>
        /// Maps "vk" and "fb" to their services and returns null for any other name.
        /// </summary>
        private ISocialService GetService(string serviceName)
        {
            if (serviceName == "vk") 
                return SocialFacade.VkService;
            if (serviceName == "fb") 
                return SocialFacade.FacebookService;

            return null;
        }

        /// <summary>
        /// Пригласить зайти в группу в vk.com, ничего не делает для других социальных сетей.
        /// </summary>
        /// <param name="serviceName">Имя сервиса социальной сети("vk").</param>
        /// <param name="groupId">ID группы в vk.com.</param>
        [BranoniaDescription("SocialNetworkJoinGroup description")]
        [BranoniaBrowsable(true)]
        [BranoniaDisplayName("SocialNetworkJoinGroup")]
        public async Task SocialNetworkJoinGroup([BranoniaBrowsable(true)] string serviceName, [BranoniaBrowsable(true)] string groupId)
        {
            // Only "fb" is rejected here; any other name, including an unknown one, goes on to the
            // VK join.
            if (serviceName == "fb") 
            {
                // The exception is logged, not thrown, so the scene continues.
                RenriNex.Utilities.Log.Instance.Exception(new NotImplementedException("SocialNetworkJoinGroup not implemented for facebook"));
                return;
            }

            ISocialServiceVk vkService = SocialFacade.VkService;
            if (vkService == null) 
                return;

            try
            {
                await vkService.Join(groupId);
            }
            catch (Exception ex)
            {
                RenriNex.Utilities.Log.Instance.Exception(ex);
            }
        }

        /// <summary>
        /// Загрузить данные о текущем пользователе.
        /// </summary>
        [BranoniaBrowsable(true)]
        [BranoniaDisplayName("VkLoadUser")]
        [BranoniaDescription("VkLoadUser description")]
        public async Task VkLoadUser()
        {
            ISocialServiceVk vkService = SocialFacade.VkService;
            if (vkService == null) 
                return;

            try
            {
                // _vkUser keeps its previous value if this fails. The getters below return null
                // when they are called before a successful load.
                _vkUser = await vkService.GetUser();
            }
            catch (Exception ex)
            {
                RenriNex.Utilities.Log.Instance.Exception(ex);
            }
        }

        /// <summary>
        /// Получить линк фотографии профайла в vk.com.
        /// </summary>
        [BranoniaDisplayName("VkUserPhotoUrl")]
        [BranoniaDescription("VkUserPhotoUrl description")]
        [BranoniaBrowsable(true)]
        public string VkUserPhotoUrl()
        {
            return this._vkUser?.Photo200;
        }

        /// <summary>
        /// Получить имя пользователя.
        /// </summary>
        [BranoniaBrowsable(true)]
        [BranoniaDisplayName("VkUserFirstName")]
        [BranoniaDescription("VkUserFirstName description")]
        public string VkUserFirstName()
        {
            return _vkUser?.FirstName;
        }

        /// <summary>
        /// Получить фамилию пользователя.
        /// </summary>
        [BranoniaBrowsable(true)]
        [BranoniaDescription("VkUserLastName description")]
        [BranoniaDisplayName("VkUserLastName")]
        public string VkUserLastName()
        {
            return _vkUser?.LastName;
        }

        /// <summary>
        /// Проверить состоит ли текущий пользователь в группе.
        /// После выполнения данного метода, для получения результата, нужно вызвать метод VkIsGroupJoined
        /// </summary>
        [BranoniaBrowsable(true)]
        [BranoniaDescription("VkCheckIsGroupJoined description")]
        [BranoniaDisplayName("VkCheckIsGroupJoined")]
        public async Task VkCheckIsGroupJoined([BranoniaBrowsable(true)] string group)
        {
            ISocialServiceVk vkService = SocialFacade.VkService;
            if (vkService == null) 
                return;

            try
            {
                // On failure the previous answer is kept, which is why the getter reflects only
                // the last successful check.
                _vkIsGroupJoined = await vkService.IsMember(group);
            }
            catch (Exception ex)
            {
                RenriNex.Utilities.Log.Instance.Exception(ex);
            }
        }

        /// <summary>
        /// Получить результат проверки входит ли текущий пользователь в группу.
        /// Результат актуален только для последней успешной проверки
        /// </summary>
        [BranoniaDescription("VkIsGroupJoined description")]
        [BranoniaDisplayName("VkIsGroupJoined")]
        [BranoniaBrowsable(true)]
        public bool VkIsGroupJoined()
        {
            return _vkIsGroupJoined;
        }

        /// <summary>
        /// Проверить установлен ли пользователь нашей игры.
        /// После выполнения данного метода, для получения результата, нужно вызвать метод VkUserInstall
        /// </summary>
        [BranoniaDescription("VkCheckUserInstall description")]
        [BranoniaBrowsable(true)]
        [BranoniaDisplayName("VkCheckUserInstall")]
        public async Task VkCheckUserInstall()
        {
            ISocialServiceVk vkService = SocialFacade.VkService;
            if (vkService == null) 
                return;

            try
            {
                _vkUserInstall = await vkService.CheckUserInstall();
            }
            catch (Exception ex)
            {
                RenriNex.Utilities.Log.Instance.Exception(ex);
            }
        }

        /// <summary>
        /// Послать приглашение указанному пользователю.
        /// </summary>
        /// <param name="userId">Идентификатор пользователя</param>
        /// <param name="inviteText">Текст приглашения</param>
        [BranoniaBrowsable(true)]
        [BranoniaDescription("VkSendInvite description")]
        [BranoniaDisplayName("VkSendInvite")]
        public async Task VkSendInvite([BranoniaBrowsable(true)] string userId, [BranoniaBrowsable(true)] string inviteText)
        {
            var vkService = SocialFacade.VkService;
            if (vkService == null) 
                return;

            try
            {
                await vkService.SendInvite(userId, inviteText);
            }
            catch (Exception ex)
            {
                RenriNex.Utilities.Log.Instance.Exception(ex);
            }
        }

        /// <summary>
        /// Инфомирует vk об уровне пользователя.
        /// </summary>
        /// <param name="level">уровень пользователя</param>
        [BranoniaBrowsable(true)]
        [BranoniaDisplayName("VkSetUserLevel")]
        [BranoniaDescription("VkSetUserLevel description")]
        public async Task VkSetUserLevel([BranoniaBrowsable(true)] int level)
        {
            var vkService = SocialFacade.VkService;
            if (vkService == null) 
                return;

            try
            {
                // AddAppEvent is called with 1 as the first argument for level and 2 for score; a
                // mission call passes its missionId there and 0 as the value.
                await vkService.AddAppEvent(1, level);
            }
            catch (Exception ex)
            {
                RenriNex.Utilities.Log.Instance.Exception(ex);
            }
        }

        /// <summary>
        /// Инфомирует vk об очках пользователя.
        /// </summary>
        /// <param name="score">очки пользователя</param>
        [BranoniaBrowsable(true)]
        [BranoniaDisplayName("VkSetUserScore")]
        [BranoniaDescription("VkSetUserScore description")]
        public async Task VkSetUserScore([BranoniaBrowsable(true)] int score)
        {
            ISocialServiceVk vkService = SocialFacade.VkService;
            if (vkService == null) 
                return;

            try
            {
                await vkService.AddAppEvent(2, score);
            }
            catch (Exception ex)
            {
                RenriNex.Utilities.Log.Instance.Exception(ex);
            }
        }

        /// <summary>
        /// Инфомирует vk о выполнении пользователем миссии.
        /// </summary>
        /// <param name="missionId">ID миссии</param>
        [BranoniaBrowsable(true)]
        [BranoniaDisplayName("VkSetUserCompleteMission")]
        [BranoniaDescription("VkSetUserCompleteMission description")]
        public async Task VkSetUserCompleteMission([BranoniaBrowsable(true)] int missionId)
        {
            var vkService = SocialFacade.VkService;
            if (vkService == null) 
                return;

            try
            {
                // The mission id goes in the first slot that level and score calls fill with 1 and
                // 2, so a missionId of 1 or 2 is passed exactly like a level or score event.
                await vkService.AddAppEvent(missionId, 0);
            }
            catch (Exception ex)
            {
                RenriNex.Utilities.Log.Instance.Exception(ex);
            }
        }

        /// <summary>
        /// Получить результат проверки установлен ли пользователь нашей игры.
        /// Результат актуален только для последней успешной проверки
        /// </summary>
        [BranoniaDescription("VkUserInstall description")]
        [BranoniaBrowsable(true)]
        [BranoniaDisplayName("VkUserInstall")]
        public bool VkUserInstall()
        {
            // Both Vk and VkForce count as installed. Unknown, the initial value before any
            // successful check, reads as false.
            switch (_vkUserInstall)
            {
                case VkCheckUserInstallAnswer.NotVk:
                    return false;
                case VkCheckUserInstallAnswer.Vk:
                    return true;
                case VkCheckUserInstallAnswer.VkForce:
                    return true;
                default:
                    return false;
            }
        }

        public ScriptFacade ScriptFacade { set; get; }

        private bool _vkIsGroupJoined;
        /// <summary>
        /// Starts as Unknown so that VkUserInstall returns false until VkCheckUserInstall succeeds.
        /// </summary>
        private VkCheckUserInstallAnswer _vkUserInstall = VkCheckUserInstallAnswer.Unknown;
        private VkUser _vkUser;
    }
}
