/*
 * Looks up, searches and adds users through a repository, and commits new users through a unit of
 * work. Each lookup comes in two forms. One passes the repository a delegate that turns a user id
 * into a resource id through the TotalAgility resource manager singleton. The other passes null,
 * so no such mapping is supplied. Search matches a substring of the "Last, First" name and caps
 * the number of results, and Add builds an entity from a full DTO and commits it. The constructor
 * is private, so outside code gets instances only from Create, which builds the repository and the
 * unit of work on one database factory.
 */
namespace Zentavio.Ba.Bpm.DataService
{
    using System.Collections.Generic;
    using System.Linq;
    using Zentavio.Ba.Bpm.Data.Infrastructure;
    using Zentavio.Ba.Bpm.Data.Repositories;
    using Zentavio.Ba.Bpm.Dto.Entities;
    using Zentavio.Ba.Bpm.Model.Entities;
    using Zentavio.Ba.Bpm.TotalAgility;
    using System;

    public class ZentavioUserService : IZentavioUserService
    {
        /// <summary>
        /// Search returns at most this many users.
        /// </summary>
        private const int MaxSearchResults = 50;
        private readonly IZentavioUserRepository _zentavioUserRepository;

        private ZentavioUserService(IZentavioUserRepository zentavioUserRepository, IUnitOfWork unitOfWork)
        {
            _zentavioUserRepository = zentavioUserRepository;
            UnitOfWork = unitOfWork;
        }

        private IUnitOfWork UnitOfWork { get; set; }

        public ZentavioUser GetUser(string userId)
        {
            // The lambda is handed to the repository rather than run here, so the resource manager
            // is consulted only when the repository calls it.
            Func<string, string> taResolver = (uid) => TaResourceManager.Instance.GetResourceId(uid);
            var userEntity = this._zentavioUserRepository.GetUser(userId, taResolver);
            return userEntity;
        }

        public ZentavioUser GetUserNoTA(string userId)
        {
            // The only difference from GetUser is the null resolver; the repository decides what
            // to do without one.
            var userEntity = this._zentavioUserRepository.GetUser(userId, null);
            return userEntity;
        }

        public ZentavioUser GetUserByEmployeeId(string employeeId)
        {
            Func<string, string> taResolver = (userId) => TaResourceManager.Instance.GetResourceId(userId);
            var userEntity = this._zentavioUserRepository.GetUserByEmployeeId(employeeId, taResolver);
            return userEntity;
        }

        public ZentavioUser GetUserNoTAByEmployeeId(string employeeId)
        {
            var userEntity = this._zentavioUserRepository.GetUserByEmployeeId(employeeId, null);
            return userEntity;
        }

        public ZentavioUser GetLineManager(string userId)
        {
            Func<string, string> taResolver = (uid) => TaResourceManager.Instance.GetResourceId(uid);
            ZentavioUser managerEntity = this._zentavioUserRepository.GetLineManager(userId, taResolver);
            return managerEntity;
        }

        public ZentavioUser GetLineManagerNoTA(string userId)
        {
            var managerEntity = this._zentavioUserRepository.GetLineManager(userId, null);
            return managerEntity;
        }

        public IEnumerable<ZentavioUserDto> Search(string name)
        {
            // A null or empty name is rejected, since an empty search string would be contained in
            // every name and match all users.
            if (string.IsNullOrEmpty(name))
            {
                throw new ArgumentException("Cannot search on blank name", "name");
            }

            // The filter tests the text "LastName, FirstName", so "th, Jo" matches Smith, John.
            // Take limits the result to MaxSearchResults before each user is converted with ToDto.
            return
                this._zentavioUserRepository.GetMany(
                    user => (user.LastName + ", " + user.FirstName).Contains(name))
                    .Take(MaxSearchResults)
                    .Select(bu => bu.ToDto());
        }

        public void Add(ZentavioUserFullDto dto)
        {
            // A true Staff flag maps to EmployeeClass "1" and false maps to "2". Updated is set to
            // 1 and UpdatedDate to the local time of creation.
            var entity = new ZentavioUser
            {
                BusinessPhone = dto.BusinessPhone,
                CompanyName = dto.CompanyName,
                DepartmentDesc = dto.DepartmentDesc,
                EmailAddress = dto.Email,
                EmployeeClass = dto.Staff ? "1" : "2",
                EmployeeId = dto.EmployeeId,
                FirstName = dto.FirstName,
                JobDesc = dto.JobDesc,
                LastName = dto.LastName,
                ManagerId = dto.ManagerEmployeeId,
                PreferedFirstName = dto.PreferredFirstname,
                UserId = dto.UserId,
                Updated = 1,
                UpdatedDate = DateTime.Now
            };

            this._zentavioUserRepository.Add(entity);
            // Committing right after the repository Add means the new user is persisted within
            // this call.
            this.Save();
        }

        protected void Save()
        {
            // Commits through the unit of work that Create built on the same factory as the
            // repository.
            this.UnitOfWork.Commit();
        }

        public static ZentavioUserService Create()
        {
            var databaseFactory = new DravotraDatabaseFactory();
            // Uses the same wiring as ZentavioRequestNumberService.Create: one factory shared by
            // the repository and the unit of work.
            return new ZentavioUserService(new ZentavioUserRepository(databaseFactory), new UnitOfWork(databaseFactory));
        }
    }
}
