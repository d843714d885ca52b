/*
 * Serves user lookups, line manager lookups, user search and user creation by delegating to the
 * data layer's ZentavioUserService. Lookups come in three pairs: a plain method and a NoTA
 * counterpart that call the service method of the same name and are handled identically here.
 * Every method uses the same try, catch and finally shape, and the finally block writes a leaving
 * log entry whether the call succeeded or threw. The only state is the logger set in the
 * constructor.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Zentavio.Ba.Bpm.Common.Logging;
using Zentavio.Ba.Bpm.Contract;
using Zentavio.Ba.Bpm.Dto.Entities;
using Zentavio.Ba.Bpm.DataService;
using Zentavio.Ba.Bpm.Shared;
using Zentavio.Ba.Bpm.Shared.Exceptions;

namespace Zentavio.Ba.Bpm.CoreService
{
    /// <summary>
    /// Service-side adapter for user lookups. Each call creates a new ZentavioUserService, maps
    /// entities to DTOs, and turns failures into FaultExceptions.
    /// </summary>
    public class UserManager : IUserManager
    {
        /// <summary>
        /// The logger is resolved from the declaring type through reflection, the same way as in
        /// StaffTransferRequestManager.
        /// </summary>
        public UserManager() { LoggerAdapter = LogManager.Instance.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType); }
        private ILoggerAdapter LoggerAdapter { get; set; }

        #region IUserManager

        /// <inheritdoc />
        public ZentavioUserDto GetUser(string userId)
        {
            try
            {
                // The id is passed through SafeContentDisplay before it is logged rather than
                // written raw.
                LoggerAdapter.Info(System.Reflection.MethodBase.GetCurrentMethod().GetEnteringMessage(new List<string> { userId.SafeContentDisplay() }));
                // A fresh service instance is created for every call, and nothing is kept between
                // calls.
                ZentavioUserService zentavioUserService = ZentavioUserService.Create();
                var user = zentavioUserService.GetUser(userId);
                // When the service returns null, the client gets null rather than a fault and must
                // check for it.
                return user?.ToDto();
            }
            catch (Exception ex)
            {
                LoggerAdapter.Error($"Error when getting user", ex);
                // Unlike the employee-id and line-manager lookups, this fault appends the original
                // exception message after a CRLF, so the client sees the underlying cause.
                throw new FaultException($"Error when getting user.\r\n{ex.Message}");
            }
            finally
            {
                LoggerAdapter.Info(System.Reflection.MethodBase.GetCurrentMethod().GetLeavingMessage());
            }
        }

        /// <inheritdoc />
        public ZentavioUserDto GetUserNoTA(string userId)
        {
            try
            {
                LoggerAdapter.Info(System.Reflection.MethodBase.GetCurrentMethod().GetEnteringMessage(new List<string> { userId.SafeContentDisplay() }));
                ZentavioUserService zentavioUserService = ZentavioUserService.Create();
                var user = zentavioUserService.GetUserNoTA(userId);
                return user?.ToDto();
            }
            catch (Exception ex)
            {
                LoggerAdapter.Error($"Error when getting user", ex);
                // Uses the same message format as GetUser, including the appended exception text,
                // so both variants report failures identically.
                throw new FaultException($"Error when getting user.\r\n{ex.Message}");
            }
            finally
            {
                LoggerAdapter.Info(System.Reflection.MethodBase.GetCurrentMethod().GetLeavingMessage());
            }
        }

        /// <inheritdoc />
        public ZentavioUserDto GetUserByEmployeeId(string employeeId)
        {
            try
            {
                LoggerAdapter.Info(System.Reflection.MethodBase.GetCurrentMethod().GetEnteringMessage(new List<string> { employeeId.SafeContentDisplay() }));
                ZentavioUserService zentavioUserService = ZentavioUserService.Create();
                var user = zentavioUserService.GetUserByEmployeeId(employeeId);
                return user?.ToDto();
            }
            catch (Exception ex)
            {
                LoggerAdapter.Error($"Error when getting user by employeeId", ex);
                // Only the fixed text is returned here, and the exception detail stays in the log.
                throw new FaultException($"Error when getting user by employeeId");
            }
            finally
            {
                LoggerAdapter.Info(System.Reflection.MethodBase.GetCurrentMethod().GetLeavingMessage());
            }
        }

        /// <inheritdoc />
        public ZentavioUserDto GetUserNoTAByEmployeeId(string employeeId)
        {
            try
            {
                LoggerAdapter.Info(System.Reflection.MethodBase.GetCurrentMethod().GetEnteringMessage(new List<string> { employeeId.SafeContentDisplay() }));
                ZentavioUserService zentavioUserService = ZentavioUserService.Create();
                var user = zentavioUserService.GetUserNoTAByEmployeeId(employeeId);
                // This is the employee-id form of GetUserNoTA, but its fault leaves out the
                // exception text that GetUserNoTA includes.
                return user?.ToDto();
            }
            catch (Exception ex)
            {
                LoggerAdapter.Error($"Error when getting user by employeeId", ex);
                throw new FaultException($"Error when getting user by employeeId");
            }
            finally
            {
                LoggerAdapter.Info(System.Reflection.MethodBase.GetCurrentMethod().GetLeavingMessage());
            }
        }

        /// <inheritdoc />
        public ZentavioUserDto GetLineManager(string userId)
        {
            try
            {
                LoggerAdapter.Info(System.Reflection.MethodBase.GetCurrentMethod().GetEnteringMessage(new List<string> { userId.SafeContentDisplay() }));
                ZentavioUserService zentavioUserService = ZentavioUserService.Create();
                // Returns the line manager of the given user id, and a null result is passed on as
                // null.
                var user = zentavioUserService.GetLineManager(userId);
                return user?.ToDto();
            }
            catch (Exception ex)
            {
                LoggerAdapter.Error($"Error when getting line manager", ex);
                throw new FaultException($"Error when getting line manager");
            }
            finally
            {
                LoggerAdapter.Info(System.Reflection.MethodBase.GetCurrentMethod().GetLeavingMessage());
            }
        }

        /// <inheritdoc />
        public ZentavioUserDto GetLineManagerNoTA(string userId)
        {
            try
            {
                LoggerAdapter.Info(System.Reflection.MethodBase.GetCurrentMethod().GetEnteringMessage(new List<string> { userId.SafeContentDisplay() }));
                ZentavioUserService zentavioUserService = ZentavioUserService.Create();
                var user = zentavioUserService.GetLineManagerNoTA(userId);
                return user?.ToDto();
            }
            catch (Exception ex)
            {
                LoggerAdapter.Error($"Error when getting line manager", ex);
                throw new FaultException($"Error when getting line manager");
            }
            finally
            {
                LoggerAdapter.Info(System.Reflection.MethodBase.GetCurrentMethod().GetLeavingMessage());
            }
        }

        /// <inheritdoc />
        public IEnumerable<ZentavioUserDto> Search(string name)
        {
            // Search and Add write no entry log, so their trace shows only the leaving message
            // from the finally block.
            try
            {
                ZentavioUserService zentavioUserService = ZentavioUserService.Create();
                // The service already returns DTOs, so nothing is mapped here, and the sequence is
                // handed back as the service produced it.
                return zentavioUserService.Search(name);
            }
            catch (Exception ex)
            {
                LoggerAdapter.Error($"Error when searching users", ex);
                throw new FaultException($"Error when searching users");
            }
            finally
            {
                LoggerAdapter.Info(System.Reflection.MethodBase.GetCurrentMethod().GetLeavingMessage());
            }
        }

        /// <inheritdoc />
        public void Add(ZentavioUserFullDto dto)
        {
            try
            {
                ZentavioUserService zentavioUserService = ZentavioUserService.Create();
                // The full DTO goes straight to the service without conversion to an entity. Any
                // error the service raises reaches the client only as the fixed fault message.
                zentavioUserService.Add(dto);
            }
            catch (Exception ex)
            {
                LoggerAdapter.Error($"Error when adding user", ex);
                throw new FaultException($"Error when adding user");
            }
            finally
            {
                LoggerAdapter.Info(System.Reflection.MethodBase.GetCurrentMethod().GetLeavingMessage());
            }
        }

        #endregion
    }
}
